/*
 * Handles a collectible key in one of two modes chosen by keyName. A "BookKey" can only be picked
 * up after the player has used the book. While it is looked at, it shows the interact crosshair
 * and its outline, and the interact input collects it with a sound and a notification. A "DoorKey"
 * collects itself as soon as HasOpened is true. Collecting turns on keyActivator, sets
 * HasCollectedKey and deactivates the key, which stops its Update.
 */
using UnityEngine;

public class Key : Lookable
{
    [Header("Miscellaneous")]
    [SerializeField] private string keyName = "BookKey";

    [Header("References")]
    [SerializeField] private GameObject keyActivator;
    private PlayerMovement player;
    private Book bookref;
    private UIManager ui;
    private Outline outline;


    [Header("Common Bools")]
    public bool HasCollectedKey = false;
    private bool isTouchingPlayer = false;

    [Header("Door KeyBools")]
    public bool HasOpened;

    [Header("Sound")]
    [SerializeField] private AudioSource sfxSource;
    [SerializeField] private AudioClip keyCollectSound;

    void Start()
    {
        ui = UIManager.Instance;
        player = GameManager.Instance.Player;
        bookref = GameManager.Instance.BookRef;
        outline = this.gameObject.GetComponent<Outline>();
        outline.enabled = false;
    }
    void Update()
    {
        Looking();
        keyCollect();
    }
    private void Looking()
    {
        // The outline and crosshair change only while all of these conditions hold; otherwise this
        // method changes nothing.
        if (GameManager.Instance.BookRef.HasInteractedWithBook && keyName == "BookKey" && bookref.IsTouchingPlayer && !HasCollectedKey && GameManager.Instance.BookRef.isAnimationComplete)
        {
            if (isRayLooking)
            {
                ui.InteractCrosshair();
                outline.enabled = true;
            }
            else
            {
                NotTouchingPlayer();
            }
        }
    }
    public void NotTouchingPlayer()
    {
        ui.IdleCrossHair();
        outline.enabled = false;
    }
    private void keyCollect()
    {
        // Collection requires the look ray, the interact input and prior use of the book.
        if (keyName == "BookKey" && isRayLooking && PlayerInputManager.Instance.InteractTriggered && !HasCollectedKey && GameManager.Instance.BookRef.HasInteractedWithBook)
        {
            keyActivator.SetActive(true);
            sfxSource.PlayOneShot(keyCollectSound);
            ui.IdleCrossHair();
            HasCollectedKey = true;
            GameManager.Instance.notificationPopOut.NotificationPop(LanguageManager.GeneralData.CabinetKey , 2f);
            // Deactivating the object ends its Update calls, and HasCollectedKey also blocks a
            // second pickup.
            this.gameObject.SetActive(false);
        }
        if (keyName == "DoorKey" && !HasCollectedKey && HasOpened)
        {
            keyActivator.SetActive(true);
            sfxSource.PlayOneShot(keyCollectSound);
            HasCollectedKey = true;
            this.gameObject.SetActive(false);
        }
    }
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag.Equals("Player"))
        {
            isTouchingPlayer = true;
        }
    }
    private void OnTriggerExit(Collider other)
    {
        // Leaving the trigger clears the note prompt and the outline.
        if (other.tag.Equals("Player"))
        {
            isTouchingPlayer = false;
            NoteManager.Instance.EToEnterState(false);
            outline.enabled = false;
        }
    }
}
