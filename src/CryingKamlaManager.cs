/*
 * Runs a one-time scripted scare. A random idle animation is chosen at start. Once ActivateEvent
 * is set, either by ColliderForCryingEvent or one second after OpenDoor, Update plays the hmm
 * sound, hides the trigger colliders and sets the kamla animator to chase. Ten seconds later it
 * turns on faintCryingSource and deactivates this manager's own GameObject.
 */
using UnityEngine;

public class CryingKamlaManager : MonoBehaviour
{
   public bool ActivateEvent;
   /// <summary>
   /// Latches the event, so setting ActivateEvent again has no further effect.
   /// </summary>
   bool isActivated;

   [SerializeField]
   GameObject collidersParent;
   [SerializeField]
   GameObject kamla;
   [SerializeField]
   GameObject faintCryingSource;

   [SerializeField]
   IntroEventDoor introRef;

   Animator anim;

   [SerializeField]
   Animator lDoorAnim;
   [SerializeField]
   Animator rDoorAnim;

   AudioSource audioSource;

   [SerializeField]
   AudioClip scream;
   [SerializeField]
   AudioClip hmm;
   [SerializeField]
   AudioClip eating;

   void Start()
   {
           anim = kamla.GetComponent<Animator>();
           audioSource = GetComponentInChildren<AudioSource>();

           kamlaAnimationSwitch();
   }
   void Update()
   {
    if(ActivateEvent && !isActivated)
    {
        isActivated = true;
        HmmSound();

        collidersParent.SetActive(false);
        eventTrigger();

    }
   }
   void kamlaAnimationSwitch()
   {
      // The integer Range excludes 3, so the animator receives 0, 1 or 2.
      int random = Random.Range(0,3);

      anim.SetInteger("randomAnimationNumber", random);
   }

   public void OpenDoor()
   {
     lDoorAnim.SetBool("OpenDoor", true);
     rDoorAnim.SetBool("OpenDoor", true);
     Invoke("eventDelay", 1f);
   }

   void eventDelay()
   {
    ActivateEvent = true;
   }


   void eventTrigger()
   {
    kamla.GetComponent<Animator>().SetBool("isChasing", true);
    // The ten-second delay ends in DisableGameObject, which switches this manager off.
    Invoke("faintCryingSourceFunction", 10f);

   }

   public void DisableKamla()
   {
    kamla.SetActive(false);
   }

public void ScreamSound()
{
    audioSource.loop = false;
    audioSource.Stop();
    audioSource.PlayOneShot(scream);
}

public void HmmSound()
{
    audioSource.loop = false;
    audioSource.Stop();
    audioSource.PlayOneShot(hmm);
}
public void faintCryingSourceFunction()
{
    faintCryingSource.SetActive(true);
    DisableGameObject();
}
public void EatingSound()
{
    // Unlike the one-shot sounds, the eating clip is assigned and looped until another sound call
    // stops it.
    audioSource.loop = true;
    audioSource.Stop();
    audioSource.clip = eating;
    audioSource.Play();
}

public void DisableGameObject()
{
    gameObject.SetActive(false);
}

}
