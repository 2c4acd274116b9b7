/*
 * Opens and closes a two-door cabinet. The outline and interact crosshair show while the player is
 * in its trigger, looking at it, allowed to interact, and the enemy is neither killing nor making
 * a hiding kill. Each interact press then toggles both door animators and plays the matching
 * sound. Otherwise the outline hides and the crosshair resets once.
 */
using UnityEngine;

public class OpenableAlmirah : Lookable
{
    private Outline outline;
    private PlayerMovement player;

    /// <summary>
    /// Records that this object set the interact crosshair, so when the conditions fail the
    /// crosshair is reset only once instead of every frame.
    /// </summary>
    private bool crosshairActive;

    private bool isNear;
    private bool isOpen;

    [SerializeField]
    private Animator lGate, rGate;

    private SoundManager soundManager;

    [SerializeField]
    private AudioClip openSound, closeSound;

    private UIManager ui;
    private void Start()
    {
        soundManager = SoundManager.Instance;
        outline = GetComponent<Outline>();
        outline.enabled = false;
        player = GameManager.Instance.Player;
        ui = UIManager.Instance;
    }

    private void Update()
    {
        if (isRayLooking == true && isNear == true && player.CanInteract == true
            && (GameManager.Instance.EnemyRef.IsKilling == false && GameManager.Instance.EnemyRef.isHidingKill == false))
        {
            outline.enabled = true;
            crosshairActive = true;

            ui.InteractCrosshair();

            // Unlike the chest and drawers, this leaves player.CanInteract unchanged.
            if (isOpen == false && PlayerInputManager.Instance.InteractTriggered == true)
            {
                isOpen = true;
                // Both doors share the OpenDoor parameter, so they move together.
                lGate.SetBool("OpenDoor", true);
                rGate.SetBool("OpenDoor", true);
                soundManager.SFXSource.PlayOneShot(openSound);
            }
            else if (isOpen == true && player.CanInteract == true && PlayerInputManager.Instance.InteractTriggered == true)
            {
                isOpen = false;
                lGate.SetBool("OpenDoor", false);
                rGate.SetBool("OpenDoor", false);
                soundManager.SFXSource.PlayOneShot(closeSound);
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
            isNear = false;
        }
    }
}
