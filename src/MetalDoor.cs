/*
 * A door the player unlocks by pressing interact while inside its trigger. The crosshair shows
 * interact until then, and unlocking plays the door's animation once. IsUnlocked stays true and is
 * read by HummingKamlaa.
 */
using UnityEngine;

public class MetalDoor : MonoBehaviour
{
    public bool IsUnlocked;
    private bool isNear;
    private UIManager ui;
    private Animation anim;

    void Start()
    {
        anim = GetComponent<Animation>();
        ui = UIManager.Instance;
    }
    void Update()
    {
        if (isNear)
        {
            // Both the prompt and the unlock are skipped while the player is in a kill.
            if (!IsUnlocked && !GameManager.Instance.Player.IsKilling)
            {
                ui.InteractCrosshair();
            }
            if (!IsUnlocked && !GameManager.Instance.Player.IsKilling && PlayerInputManager.Instance.InteractTriggered)
            {
                // IsUnlocked is set first so that later frames cannot replay the animation.
                IsUnlocked = true;
                anim.Play();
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
            ui.IdleCrossHair();
        }
    }
}
