/*
 * A drawer or cupboard that toggles open and closed. Each frame it recomputes IsNear from the
 * distance to the player. When it is looked at within range and the enemy isn't mid-kill, it
 * highlights and handles interact presses. The first opening reports to DrawerManager, which may
 * later pick some other drawer to hold the key; opening a drawer with HasKey marks its Key as
 * opened and shows a notification. Drawers also ask their GreenTable to clear the look flag on its
 * drawers.
 */
using UnityEngine;

public class OpenableObject : Lookable
{
    private Outline outline;

    public bool HasNoteOrCollectible;
    private bool crosshairActive;

    public bool IsNear;
    public bool HasKey;
    private bool isOpen;

    private Animator anim;

    [SerializeField]
    private AudioClip openSound, closeSound;

    private SoundManager soundMan;

    [SerializeField]
    private bool isDrawer;

    private GreenTable greenTable;

    private bool registeredInteraction;
    [SerializeField]
    private float animatorSpeed = 1f;

    public Transform keyPosition;
    public GameObject KeyRef;

    PlayerMovement player;
    private UIManager ui;

    [SerializeField]
    private float distanceForInteraction = 2;
    private void Start()
    {
        outline = GetComponent<Outline>();
        // Cleared at Start; DrawerManager sets HasKey and KeyRef later if it picks this drawer.
        HasKey = false;
        anim = GetComponent<Animator>();
        ui = UIManager.Instance;
        soundMan = SoundManager.Instance;
        outline.enabled = false;
        KeyRef = null;
        player = GameManager.Instance.Player;
        if (isDrawer == true)
        {
            greenTable = GetComponentInParent<GreenTable>();
        }
    }

    private void distanceDetection()
    {
        // Example: with distanceForInteraction 2, a player 1.5 away is near, and one exactly 2
        // away is not.
        if(Vector3.Distance(gameObject.transform.position, player.transform.position) < distanceForInteraction)
        {
            IsNear = true;
        }
        else
        {
            IsNear = false;
        }
    }
    private void Update()
    {
        distanceDetection();
        //faster animator speed
        anim.speed = animatorSpeed;

        if (isRayLooking == true && IsNear == true
            && (GameManager.Instance.EnemyRef.IsKilling == false && GameManager.Instance.EnemyRef.isHidingKill == false))
        {
            outline.enabled = true;
            crosshairActive = true;
            
            ui.InteractCrosshair();

            if (isDrawer == true)
            {
                // Runs every frame while highlighted, clearing the flag on all of this table's
                // drawers, this one included.
                greenTable.DisableAllExcept(gameObject);
            }
            // Both branches clear player.CanInteract after toggling, so no further toggle here
            // happens until the flag is set true again.
            if (isOpen == false && player.CanInteract == true && PlayerInputManager.Instance.InteractTriggered == true)
            {
                isOpen = true;

                player.CanInteract = false;

                anim.SetBool("isOpenClose", true);
                soundMan.SFXSource.PlayOneShot(openSound);
                if (HasKey == true)
                {
                    KeyRef.GetComponent<Key>().HasOpened = true;
                    GameManager.Instance.notificationPopOut.NotificationPop(LanguageManager.GeneralData.BedroomKey, 2f);
                }
                // registeredInteraction makes each drawer count only once toward the key
                // threshold, however often it is reopened.
                if (registeredInteraction == false)
                {
                    registeredInteraction = true;
                    DrawerManager.DrawerInteracted(this);
                }
            }
            else if (isOpen == true && player.CanInteract == true && PlayerInputManager.Instance.InteractTriggered == true)
            {
                isOpen = false;

                player.CanInteract = false;

                anim.SetBool("isOpenClose", false);
                soundMan.SFXSource.PlayOneShot(closeSound);
            }
        }
        else
        {
            outline.enabled = false;
            if (crosshairActive == true)
            {
                crosshairActive = false;
                ui.IdleCrossHair();
            }
        }
    }
}
