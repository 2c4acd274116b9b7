/*
 * Opens a chest once. It highlights when the player is near (set by IsNearForChest), looking at
 * it, the enemy isn't mid-kill and the chest is still closed. An interact press then plays the
 * open animation and sound, clears CanInteract and takes the chest out of further interaction.
 */
using UnityEngine;

public class OpenableChest : Lookable
{
    private Outline outline;

    private bool crosshairActive;

    public bool IsNear;
    private bool isOpen;

    private Animator anim;

    [SerializeField]
    private AudioClip openSound;

    private SoundManager soundMan;
    private PlayerMovement player;
    private UIManager ui;

    [SerializeField]
    private float animatorSpeed = 1f;
    private void Start()
    {
        outline = GetComponent<Outline>();
        anim = GetComponent<Animator>();
        ui = UIManager.Instance;
        soundMan = SoundManager.Instance;
        player = GameManager.Instance.Player;
        outline.enabled = false;
    }

    private void Update()
    {
        //faster animator speed
        anim.speed = animatorSpeed;
        // The isOpen test makes opening one-way: once the chest is open, the else branch keeps it
        // unhighlighted.
        if (isRayLooking == true && IsNear == true
            && (GameManager.Instance.EnemyRef.IsKilling == false && GameManager.Instance.EnemyRef.isHidingKill == false)
            && isOpen == false)
        {
            outline.enabled = true;
            crosshairActive = true;

            ui.InteractCrosshair();
            if (player.CanInteract == true && PlayerInputManager.Instance.InteractTriggered == true)
            {
                isOpen = true;
                player.CanInteract = false;
                // Feedback is reset at once because later frames go to the else branch, where
                // crosshairActive is already false.
                outline.enabled = false;
                crosshairActive = false;
                ui.IdleCrossHair();

                anim.SetBool("isOpenClose", true);
                soundMan.SFXSource.PlayOneShot(openSound);

                // Layer 2 is Unity's built-in Ignore Raycast layer, so raycasts using the default
                // layer mask stop hitting the chest; the tag is dropped as well.
                gameObject.tag = "Untagged";
                gameObject.layer = 2;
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
