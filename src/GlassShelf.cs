/*
 * Locked shelf that needs a key. While the player is in its trigger, a dot product decides whether
 * the player faces the turret object, and the shelf highlights and switches the crosshair.
 * Interacting without keyCheck active shows the localized key text in red with a feedback sound.
 * With keyCheck active, the shelf unlocks, hides keyCheck, moves to the Ignore Raycast layer and
 * plays its Animation once. It also drops its prompt state when the enemy is killing or doing a
 * hiding kill.
 */
using UnityEngine;

public class GlassShelf : Lookable
{
    [Header("Shelf Mode")]
    bool isTouchingPlayer;
    [SerializeField]
    GameObject keyCheck;
    [SerializeField]
    private GameObject turret;
    [Header("Unlock")]
    public bool unlocked;
    bool audioPlayed;
    [SerializeField]
    private AudioClip unlockSound;
    [SerializeField]
    private AudioClip keyInsertSound;
    Outline outline;
    bool isUnlocking;
    Animation anim;
    [SerializeField]
    GameObject key;
    [SerializeField]
    GameObject gangajal;

    [Header("Kill")]
    private PlayerMovement player;

    [Header("UI Text")]
    UIManager ui;

    [SerializeField]
    private string str = "Need Key To Unlock";

    /// <summary>
    /// Records whether InteractCrosshair has been shown, so the crosshair calls happen only on a
    /// change and not every frame.
    /// </summary>
    private bool crosshairActive;
    void Start()
    {
        player = GameManager.Instance.Player;
        ui = UIManager.Instance;
        key.SetActive(false);
        anim = GetComponent<Animation>();
        outline = gameObject.GetComponent<Outline>();
        outline.enabled = false;
        // Replaces the serialized default with the localized text.
        str = LanguageManager.GeneralData.NeedKey;   
    }

    void Update()
    {
        looking();
        unlockMech();
        shelfUnlock();
        deathMechanism();
    }
    void looking()
    {
        if (isTouchingPlayer && !unlocked)
        {
            // This is the cosine between the player's facing and the direction to the turret; 0.71
            // is about cos 45°, so the player must face within roughly 45 degrees.
            float dotProd = Vector3.Dot(player.transform.forward, Vector3.Normalize(turret.transform.position - player.transform.position));
            if (dotProd > 0.71)
            {
                isRayLooking = true;
                outline.enabled = true;
                if (!crosshairActive)
                {
                    crosshairActive = true;
                    ui.InteractCrosshair();
                }
            }
            else if (dotProd < 0.71)
            {
                // A dot product of exactly 0.71 matches neither branch and leaves the previous
                // state unchanged.
                isRayLooking = false;
                outline.enabled = false;
                ui.TextDeactivate();
                 if (crosshairActive)
                {
                    crosshairActive = false;
                    ui.IdleCrossHair();
                }
                ui.CrosshairColor(Color.white);
            }
        }
    }
    void unlockMech()
    {
        if (isRayLooking)
        {
            // Whether keyCheck is active is the only test of holding the key; the two branches
            // differ only in that condition.
            if (isTouchingPlayer && !unlocked && PlayerInputManager.Instance.InteractTriggered && !keyCheck.activeSelf)
            {
                outline.enabled = false;
                ui.TextActivate(str);
                ui.CrosshairColor(Color.red);
                SoundManager.Instance.FeedbackNoSound();

            }
            else if (isTouchingPlayer && !unlocked && PlayerInputManager.Instance.InteractTriggered && keyCheck.activeSelf)
            {
                unlocked = true;
                ui.IdleCrossHair();
                crosshairActive = false;
                ui.CrosshairColor(Color.white);
                outline.enabled = false;
                keyCheck.SetActive(false);
                // The Ignore Raycast layer excludes the shelf from raycasts that use default layer
                // masks.
                gameObject.layer = LayerMask.NameToLayer("Ignore Raycast");

            }
        }
    }
    void shelfUnlock()
    {
        if (unlocked && !isUnlocking)
        {
            isUnlocking = true;
            anim.Play();
        }
    }

    /// <summary>
    /// Not called in this class; when invoked it auto-picks the gangajal item.
    /// </summary>
    public void GangaJalPick()
    {
        gangajal.GetComponent<ItemPicker>().AutoPickUp();
    }
    void deathMechanism()
    {
        // Resets the prompt once per kill, because clearing isTouchingPlayer stops the inner block
        // from repeating.
        if (GameManager.Instance.EnemyRef.IsKilling || GameManager.Instance.EnemyRef.isHidingKill) 
        {
            if(isTouchingPlayer)
            {
                isTouchingPlayer = false;
                outline.enabled = false;
                crosshairActive = false;
                ui.IdleCrossHair();
                ui.CrosshairColor(Color.white);
            }
        }
        
    }
    public void UnlockSound()
    {
        SoundManager.Instance.SFXSource.PlayOneShot(unlockSound);
    }
    public void KeySound()
    {
        SoundManager.Instance.SFXSource.PlayOneShot(keyInsertSound);
    }
    void OnTriggerEnter(Collider other)
    {
        // Entering after the shelf is unlocked no longer arms the prompt.
        if (other.gameObject.tag == "Player" && !unlocked)
        {
            isTouchingPlayer = true;
        }
    }
    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            isTouchingPlayer = false;
            isRayLooking = false;
            crosshairActive = false;
            ui.TextDeactivate();
            outline.enabled = false;
            ui.CrosshairColor(Color.white);
            ui.IdleCrossHair();
        }
    }


}
