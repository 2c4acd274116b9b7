/*
 * Handles doors that refuse to open until a condition is met, in three modes chosen by
 * lockDoorType. DEFAULT doors only rattle and show a locked message. UNLOCKABLE doors open when
 * the player interacts while holding the umbrella; the umbrella is destroyed and an unlocking prop
 * is shown in its place. KEY_UNLOCK doors open when the key object is active, either straight away
 * or, with an attached lock, after the lock animates and falls. Trigger callbacks drive isOpening
 * and the crosshair, Update dispatches per mode each frame, and delayed Invoke calls sequence the
 * later steps. doorUnlock is the common end point.
 */
using UnityEngine;
using UnityEngine.UI;


public class DoorLocked : MonoBehaviour
{
    public enum LockDoorMechanism
    {
        DEFAULT,
        UNLOCKABLE,
        KEY_UNLOCK
    }

    public LockDoorMechanism lockDoorType;

    [Header("Animator")]
    [SerializeField] private GameObject hingeL;

    [SerializeField] private GameObject hingeR;

    private Animator animL, animR;

    /// <summary>
    /// DoorInteractable is scheduled after this clip's length, which allows another rattle attempt.
    /// </summary>
    [SerializeField] private AnimationClip lockedDoorClip;

    private bool isInteractable = true;
    [Header("Checks")]
    [SerializeField] private bool isOpening;
    /// <summary>
    /// While this is true, an UNLOCKABLE door skips the locked rattle so it cannot play over the
    /// umbrella sequence.
    /// </summary>
    public bool isumbrellaUnlocking;
    private bool isUnlocked;
    public bool IsDoorUnlocked;

    [Header("Text")]
    private UIManager ui;

    [SerializeField] private string textString = "Locked from behind";

    [Header("For Umbrella Lock")]
    private GameObject umbrellaPicked;

    [SerializeField] private GameObject kundi;

    [SerializeField] private GameObject umbrellaInHand;

    [SerializeField] private GameObject umbrellaForUnlocking;

    [Header("Miscellaneous")]
    private Enemy enemyref;

    [SerializeField] private AudioSource sfxSoundSource;

    [SerializeField] private AudioClip doorLockedSound, doorUnlockSound, chainSound;


    [Header("Key")]
    [SerializeField] private GameObject keyObject;

    /// <summary>
    /// With an attached lock, using the key starts the lock animation instead of calling doorUnlock
    /// directly.
    /// </summary>
    [SerializeField] private bool isAttachedLock;

    [SerializeField] private bool isLockOpen;

    [SerializeField] private GameObject lockGameObject;

    [SerializeField] private AnimationClip lockClip;

    /// <summary>
    /// This is set when the attached-lock sequence finishes. Until then, OnTriggerEnter keeps
    /// arming interaction even though isUnlocked is already true.
    /// </summary>
    [SerializeField] private bool finalDoorUnlock;



    [Header("Door Replace For Lock Door")]
    [SerializeField] private GameObject doorReplacedFrom;

    [Header("Door Replace For Lock Door")]
    [SerializeField] private GameObject doorReplacedWith;


    private void Start()
    {
        enemyref = GameManager.Instance.EnemyRef;
        ui = UIManager.Instance;
        animL = hingeL.GetComponent<Animator>();
        animR = hingeR.GetComponent<Animator>();

    }

    private void Update()
    {
        if (lockDoorType == LockDoorMechanism.DEFAULT)
        {
            playerDoorOpen();
        }

        if(lockDoorType == LockDoorMechanism.UNLOCKABLE)
        {
            // playerDoorOpen refuses to act while the umbrella is in hand and umbrellaUnlock
            // requires it, so only one of the two reacts to a press.
            if(!isumbrellaUnlocking)
            {
                playerDoorOpen();
            }
            
            umbrellaUnlock();
        }

        if(lockDoorType == LockDoorMechanism.KEY_UNLOCK)
        {
            playerDoorOpen();
            keyUnlock();
        }

        // deathMechanism runs for every door type, after the per-type handling.
        deathMechanism();
    }

    //for key unlocking
    private void keyUnlock()
    {
        // An active keyObject means the player holds the key. isUnlocked prevents a second use on
        // the same door.
        if (isOpening && keyObject.activeInHierarchy && PlayerInputManager.Instance.InteractTriggered && !isUnlocked)
        {
            ui.TextDeactivate();
            ui.CrosshairColor(Color.white);
            isUnlocked = true;

            if(!isAttachedLock)
            {
                doorUnlock();
            }

            // keyUsed is shared through the flow manager. Each use hides the key image, but the
            // object is deactivated only at 2. For example, after the first use the count is 1 and
            // the key still counts as held for another door, and after the second use the count is
            // 2 and the key is gone.
            GameManager.Instance.flowManager.keyUsed++;

            keyObject.GetComponent<Image>().enabled = false;

            if(GameManager.Instance.flowManager.keyUsed == 2)
            {
                keyObject.SetActive(false);
            }

            if(isAttachedLock)
            {
                lockGameObject.GetComponent<Animation>().enabled = true;
                lockGameObject.GetComponent<Animation>().Play();
                // lockKinematicsEnable runs once the lock animation clip has finished.
                Invoke("lockKinematicsEnable", lockClip.length);
            }


        }
    }

    /// <summary>
    /// Hands the lock to physics so it falls, hides it 1.5 seconds later, then swaps the door
    /// models and unlocks.
    /// </summary>
    void lockKinematicsEnable()
    {
        lockGameObject.GetComponent<Rigidbody>().isKinematic = false;
        Invoke("lockDestroy", 1.5f);
        lockedDoorOpen();
        isLockOpen = true;
    }

    /// <summary>
    /// Replaces the door object before unlocking. Setting finalDoorUnlock stops OnTriggerEnter from
    /// arming interaction again.
    /// </summary>
    void lockedDoorOpen()
    {
        finalDoorUnlock = true;
        doorReplacedFrom.SetActive(false);
        doorReplacedWith.SetActive(true);
        doorUnlock();

    }

    void lockDestroy()
    {
        lockGameObject.SetActive(false);
    }

    //for umbrella unlocking
    private void umbrellaUnlock()
    {
        // Treats the first child of the player's item container as the held umbrella, then drops
        // and destroys it. The unlocking prop is shown, and the door unlocks 1.4 seconds later.
        if (isOpening && umbrellaInHand.activeInHierarchy && PlayerInputManager.Instance.InteractTriggered && !isUnlocked)
        {
            ui.TextDeactivate();
            ui.CrosshairColor(Color.white);
            isumbrellaUnlocking = true;
            isUnlocked = true;
            umbrellaPicked = GameManager.Instance.Player.ItemContainer.GetChild(0).gameObject;
            GameManager.Instance.Player.ItemContainer.GetChild(0).gameObject.GetComponent<ItemPicker>().Drop();
            Destroy(umbrellaPicked);
            umbrellaForUnlocking.SetActive(true);
            sfxSoundSource.PlayOneShot(chainSound);
            Invoke("doorUnlock", 1.4f);
        }
    }

    /// <summary>
    /// Every unlock path ends here. It hides the umbrella prop even on key paths, plays the kundi
    /// animation and both hinge unlock animations, resets the crosshair, untags the object and
    /// raises IsDoorUnlocked for other code to read.
    /// </summary>
    public void doorUnlock()
    {
        umbrellaForUnlocking.SetActive(false);
        kundi.GetComponent<Animation>().Play();
        sfxSoundSource.PlayOneShot(doorUnlockSound);
        animL.SetBool("isUnlocked", true);
        animR.SetBool("isUnlocked", true);
        ui.IdleCrossHair();
        ui.CrosshairColor(Color.white);
        gameObject.tag = "Untagged";
        IsDoorUnlocked = true;

    }

    private void playerDoorOpen()
    {
        if (!isInteractable)
        {
            return;
        }

        // Each branch shows a red crosshair and a locked message, plays the rattle, and then
        // blocks input until DoorInteractable runs after the clip.
        if (lockDoorType == LockDoorMechanism.DEFAULT)
        {
            if (isOpening && PlayerInputManager.Instance.InteractTriggered && !enemyref.IsKilling)
            {
                ui.TextActivate(textString);
                ui.CrosshairColor(Color.red);
                animL.SetBool("isOpeningLockedDoor", true);
                animR.SetBool("isOpeningLockedDoor", true);
                isInteractable = false;
                sfxSoundSource.PlayOneShot(doorLockedSound);
                Invoke("DoorInteractable", lockedDoorClip.length);
            }
        }
        else if (lockDoorType == LockDoorMechanism.UNLOCKABLE)
        {
            // The rattle plays only when the umbrella is not in hand, which leaves a press with
            // the umbrella to umbrellaUnlock.
            if (isOpening && PlayerInputManager.Instance.InteractTriggered && !enemyref.IsKilling && !isumbrellaUnlocking && !umbrellaInHand.activeInHierarchy)
            {
                // These two modes take their message from LanguageManager at press time,
                // overwriting textString. DEFAULT shows the serialized string.
                textString = LanguageManager.GeneralData.LockedFromBehind;
                ui.TextActivate(textString);
                ui.CrosshairColor(Color.red);
                animL.SetBool("isOpeningLockedDoor", true);
                animR.SetBool("isOpeningLockedDoor", true);
                isInteractable = false;
                sfxSoundSource.PlayOneShot(doorLockedSound);
                Invoke("DoorInteractable", lockedDoorClip.length);
            }
        }
        else if (lockDoorType == LockDoorMechanism.KEY_UNLOCK)
        {
            // A KEY_UNLOCK door rattles only while the key is absent and before it has been
            // unlocked.
            if (isOpening && PlayerInputManager.Instance.InteractTriggered && !enemyref.IsKilling && !keyObject.activeInHierarchy && !isUnlocked)
            {
                textString = LanguageManager.GeneralData.BedroomKeyToUnlock;
                ui.TextActivate(textString);
                ui.CrosshairColor(Color.red);
                animL.SetBool("isOpeningLockedDoor", true);
                animR.SetBool("isOpeningLockedDoor", true);
                isInteractable = false;
                sfxSoundSource.PlayOneShot(doorLockedSound);
                Invoke("DoorInteractable", lockedDoorClip.length);
            }
        }
    }

    /// <summary>
    /// Clears the rattle bools and re-enables interaction.
    /// </summary>
    public void DoorInteractable()
    {
        animL.SetBool("isOpeningLockedDoor", false);
        animR.SetBool("isOpeningLockedDoor", false);
        isInteractable = true;
    }

    private void deathMechanism()
    {
        // Clearing isOpening while the enemy is killing blocks every interaction path until the
        // player re-enters the trigger.
        if (GameManager.Instance.EnemyRef.IsKilling && isOpening)
        {
            isOpening = false;
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            // Entering re-arms interaction unless the door is unlocked; an attached lock that has
            // not finished still counts as locked.
            if (!isUnlocked || (isAttachedLock && !finalDoorUnlock))
            {
                isOpening = true;
                ui.InteractCrosshair();
            }
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            // Leaving always clears the text and resets the crosshair, whatever state the door is
            // in.
            isOpening = false;
            ui.TextDeactivate();
            ui.IdleCrossHair();
            ui.CrosshairColor(Color.white);
        }
    }

}
