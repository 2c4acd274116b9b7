/*
 * A rock the player can pick up. While the player looks at it from closer than pickDistance, it
 * shows its outline and the interact crosshair. Pressing interact shows the rock icon, resets the
 * crosshair and destroys the rock.
 */
using UnityEngine;

public class Rock : Lookable
{
    [SerializeField] private float pickDistance = 2f;
    [SerializeField] private GameObject rockIconCanvas;
    private Outline outline;
    private UIManager ui;
    private bool crosshairActive;


    void Start()
    {
        outline = this.gameObject.GetComponent<Outline>();
        outline.enabled = false;
        ui = UIManager.Instance;
    }

    void Update()
    {
        // Runs before the pickup check, so the outline and crosshair match this frame's look and
        // distance.
        outlineEnable();
        if (isRayLooking)
        {
            if (Vector3.Distance(this.transform.position, GameManager.Instance.Player.transform.position) < pickDistance)
            {
                if (PlayerInputManager.Instance.InteractTriggered)
                {
                    rockIconCanvas.SetActive(true);
                    ui.IdleCrossHair();
                    Destroy(this.gameObject);
                }
            }
        }
    }
    private void outlineEnable()
    {
        if (isRayLooking && Vector3.Distance(this.transform.position, GameManager.Instance.Player.transform.position) < pickDistance)
        {
            crosshairActive = true;
            ui.InteractCrosshair();
            outline.enabled = true;
        }
        else
        {
            outline.enabled = false;
            // crosshairActive makes the idle call happen once, when the rock stops being
            // targetable, rather than on every frame.
            if (crosshairActive)
            {
                crosshairActive=false;
                ui.IdleCrossHair();
            }
        }
    }

}
