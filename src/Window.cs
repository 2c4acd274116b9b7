/*
 * A window the player throws a rock through to distract the creature. While the player is inside
 * its trigger and no stone has been thrown, it shows the interact crosshair. Pressing interact
 * with the rock icon showing sets IsStoneThrown, plays the bell's animation and hides the icon;
 * without the icon, it shows a hint text instead.
 */
using UnityEngine;

public class Window : MonoBehaviour
{
    public bool IsStoneThrown;
    private bool isNear;
    [SerializeField] GameObject bell;
    [SerializeField] GameObject rockIconCanvas;
    [SerializeField] private string distractKamlaString = "Need something to Distract Kamla";

    private UIManager ui;


    void Start()
    {
        ui = UIManager.Instance;
    }
    void Update()
    {

        if (isNear)
        {
            if (!IsStoneThrown)
            {
                ui.InteractCrosshair();
            }
            // An active rockIconCanvas stands for holding a rock; Rock turns on its own assigned
            // canvas when it is picked up.
            if (!IsStoneThrown && rockIconCanvas.activeInHierarchy && !GameManager.Instance.Player.IsKilling && PlayerInputManager.Instance.InteractTriggered)
            {
                IsStoneThrown = true;
                bell.GetComponent<Animation>().Play();
                ui.IdleCrossHair();
                rockIconCanvas.SetActive(false);
                ui.TextDeactivate();
            }
            // This runs after the throw branch in the same frame, but by then IsStoneThrown is
            // already true. A successful throw therefore never also shows the hint.
            if (!IsStoneThrown && !rockIconCanvas.activeInHierarchy && !GameManager.Instance.Player.IsKilling && PlayerInputManager.Instance.InteractTriggered)
            {
                ui.TextActivate(LanguageManager.GeneralData.DistractKamlaUnderground);
            }
        }
    }
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            isNear = true;
        }
    }
    private void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            // Leaving the trigger clears both the crosshair and any hint text.
            isNear = false;
            ui.IdleCrossHair();
            ui.TextDeactivate();
        }
    }
}
