/*
 * Opens a locked shelf door when the player, inside its trigger, faces the lock and presses
 * interact while the key object is active. Without the key, the prompt gives way to a need-key
 * message. Unlocking hides the lock, deactivates the key object and plays a sound, then the hinge
 * swings open a little more each frame.
 */
using UnityEngine;

public class MetalLockedDoor : Lookable
{
    // locked mode
    [Header("Locked Mode")]
    [SerializeField] private GameObject pressE;
    [SerializeField] private GameObject needKeyText;

    private bool isTouchingPlayer = false;
    [SerializeField] private GameObject keyCheck;

    // unlock
    [Header("Unlock")]
    [SerializeField] private GameObject Locker;
    [SerializeField] private GameObject leftHinge;
    [SerializeField] private float openAngleL = 75;
    public bool unlocked = false;

    // Audio
    [SerializeField] private AudioSource sfxSource;
    [SerializeField] private AudioClip unlockSound;

    // Ref
    [Header("Kill")]
    private PlayerMovement player;

    private void Start()
    {
        player = GameManager.Instance.Player;
    }

    void Update()
    {
        looking();
        unlockMech();
        shelfUnlock();
    }

    // player looking at shelf
    void looking()
    {
        if(isTouchingPlayer && !unlocked)
        {
            // A dot product above 0.8 puts the lock within about 37° of the player's forward
            // direction. Straight ahead gives 1, and 90° to the side gives 0.
            if (Vector3.Dot(player.transform.forward, Vector3.Normalize(Locker.transform.position - player.transform.position)) > 0.8)
            {
                isRayLooking = true;
                pressE.SetActive(true);
            }
            else
            {
                isRayLooking = false;
                pressE.SetActive(false);
                needKeyText.SetActive(false);
            }
        }
    }

    // width functioning
    void unlockMech()
    {
        if (isRayLooking)
        {
            // An active keyCheck counts as holding the key. Without it, the prompt is swapped for
            // the need-key text.
            if (pressE.activeSelf && isTouchingPlayer && !unlocked && PlayerInputManager.Instance.InteractTriggered && !keyCheck.activeSelf)
            {
                pressE.SetActive(false);
                needKeyText.SetActive(true);
            }
            else if (pressE.activeSelf && !unlocked && PlayerInputManager.Instance.InteractTriggered && keyCheck.activeSelf)
            {
                unlocked = true;
                Locker.SetActive(false);
                pressE.SetActive(false);
                // Deactivating keyCheck uses up the key.
                keyCheck.SetActive(false);

                // sound
                sfxSource.clip = unlockSound;
                sfxSource.Play();
            }
        }
    }

    void shelfUnlock()
    {
        if (unlocked)
        {
            Quaternion Open = Quaternion.Euler(0, openAngleL, 0);
            // Fixed rate of 2 per second: at 60 fps each frame covers about 3.3% of the remaining
            // angle toward openAngleL.
            leftHinge.transform.localRotation = Quaternion.Slerp(leftHinge.transform.localRotation, Open, Time.deltaTime * 2);
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player" && !unlocked)
        {
            isTouchingPlayer = true;
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Player" )
        {
            isTouchingPlayer = false;
            pressE.SetActive(false);
            needKeyText.SetActive(false);
        }
    }
}
