/*
 * Runs a door through two phases. Before IsEventComplete, the first interact inside the trigger
 * asks the crying manager to open the door, and only once. The animator's SmashDoorTrigger event
 * then plays the smash and sets IsEventComplete. After that, each interact plays a locked-door
 * animation, a sound and a message, and blocks further tries until the locked clip ends.
 */
using UnityEngine;

public class IntroEventDoor : MonoBehaviour
{
    // Serialized Variables
    [Header("Text")]
    [SerializeField] private string textString = "Locked from behind";

    [Header("Animator")]
    [SerializeField] private Animator animL;
    [SerializeField] private Animator animR;
    [SerializeField] private AnimationClip lockedDoorClip;              // To reset door open clip

    // Off bool
    private bool isInteractable = true;

    // Serialized Checks
    [Header("Checks")]
    [SerializeField] private bool isOpening;            // Check if can open
    public bool IsEventComplete = false;                // Check if intro is over, eneables door opening

    private bool isOpened = false;

    // Scripted Reference
    [Header("Miscellaneous")]
    private Enemy enemyref;
    private UIManager ui;
    private SoundManager soundMan;

    // Audio
    [SerializeField] private AudioClip doorSmashSound;
    [SerializeField] private AudioClip doorLockedSound;

    // Crying Kamla Manager Reference 
    [SerializeField] private CryingKamlaManager cryKamlaManager;  

    // Door start value
    void Start()
    {
        // Ref
        soundMan = SoundManager.Instance;
        enemyref = GameManager.Instance.EnemyRef;
        ui = UIManager.Instance;
    }

    void Update()
    {
        if (IsEventComplete)
        {
            playerDoorOpen();
        }
        else if(!IsEventComplete && !isOpened)
        {
            openDoor();
        }
    }

    // Function for opening door
    private void openDoor()
    {
        if (isOpening && PlayerInputManager.Instance.InteractTriggered)
        {
            // isOpened stops Update from calling openDoor again, so cryKamlaManager.OpenDoor runs
            // once.
            isOpened = true;
            ui.IdleCrossHair();
            cryKamlaManager.OpenDoor();
        }
    }

    // Called in animator
    public void DoorInteractable()
    {
        animL.SetBool("isOpeningLockedDoor", false);
        animR.SetBool("isOpeningLockedDoor", false);
        isInteractable = true;
    }

    // Called in animator
    public void SmashDoorTrigger()
    {
        animL.SetBool("isDoorSmash", true);
        animR.SetBool("isDoorSmash", true);
        soundMan.SFXSource.PlayOneShot(doorSmashSound);
        IsEventComplete = true;
    }

    // Called in animator
    void kamlaDisable()
    {
        // Animation events and Invoke find methods by name, so renaming this or DoorInteractable
        // breaks them silently.
        cryKamlaManager.DisableKamla();
    }

    // Player interacting
    private void playerDoorOpen()
    {
        if (!isInteractable)
        {
            return;
        }

        // A kill in progress blocks the attempt. Otherwise the red crosshair and text stay until
        // the trigger exit clears them.
        if (isOpening && PlayerInputManager.Instance.InteractTriggered && !enemyref.IsKilling)
        {
            ui.TextActivate(textString);
            ui.CrosshairColor(Color.red);
            animL.SetBool("isOpeningLockedDoor", true);
            animR.SetBool("isOpeningLockedDoor", true);
            isInteractable = false;
            soundMan.SFXSource.PlayOneShot(doorLockedSound);
            // DoorInteractable runs once the clip's length has passed, resetting both animator
            // bools and re-enabling tries.
            Invoke("DoorInteractable", lockedDoorClip.length);
        }
    }

    private void OnTriggerStay(Collider other)
    {
        if (other.tag == "Player")
        {
            // OnTriggerStay reasserts the flag and crosshair on every physics step while the
            // player stays inside.
            isOpening = true;
            ui.InteractCrosshair();
        }
    }

    private void OnTriggerExit(Collider other)
    {
        isOpening = false;
        ui.TextDeactivate();
        ui.IdleCrossHair();
        ui.CrosshairColor(Color.white);
    }
}
