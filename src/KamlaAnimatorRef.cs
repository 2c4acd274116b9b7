/*
 * Forwards each parameterless public call to a scene manager, door or panel, so one component on
 * the animated object can trigger sounds, the door smash, the exorcise panel and the objective
 * change.
 */
using UnityEngine;

public class KamlaAnimatorRef : MonoBehaviour
{
    [SerializeField] private CryingKamlaManager kamlaManager;
    [SerializeField] private IntroEventDoor introDoorRef;
    [SerializeField] private ActiveObjectivePanel activeObjectivePanel;
    private bool isEatingSoundPlaying;
    public void SmashDoor()
    {
        introDoorRef.SmashDoorTrigger();
    }

    public void PlayScream()
    {
        kamlaManager.ScreamSound();
    }

    public void EatingSound()
    {
        // Only the first call reaches the manager; later calls are ignored for the lifetime of
        // this component.
        if (!isEatingSoundPlaying)
        {
            isEatingSoundPlaying = true;
            kamlaManager.EatingSound();
        }
    }

    public void PlayHmm()
    {
        kamlaManager.HmmSound();
    }
    public void KamlaDisable()
    {
        kamlaManager.DisableKamla();
    }
    public void PanelActivate()
    {
        GameManager.Instance.Panel.ExorciseKamla();
    }
    public void ObjectiveActivate()
    {
        activeObjectivePanel.DisableFindKamlaObjective();
    }

}
