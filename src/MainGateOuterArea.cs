/*
 * Opens a gate once. Until it is open, each frame decides whether raycastTurret faces the gate.
 * The interact crosshair and localized text show while the player is near and facing it, and
 * interact plays the gate animation and sound. After isOpen is set, Update calls none of these
 * methods.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainGateOuterArea : Lookable
{
    [Header("Bools")]
	private bool isNear = false;
	private bool isOpen = false;
	private bool crosshairActive = false;

    [Header("Sound")]
    private SoundManager soundMan;
    [SerializeField] private AudioClip doorOpenSound;

    [Header("Animation")]
    Animation anim;
    [Header("Door Open Detection")]
    float dotProd;
    [SerializeField] GameObject raycastTurret;

    // General
    UIManager ui;
    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animation>();
        soundMan = SoundManager.Instance;

        ui = UIManager.Instance;
        // Halts the animation at start so the gate stays closed until interact.
        anim.Stop();
    }

    // Update is called once per frame
    void Update()
    {
        if (!isOpen)
        {
            dotProductCalc();
            // gateOpen runs before pressEEnabler, so in the frame the gate opens, pressEEnabler
            // sees isOpen and clears the prompt before Update stops calling it.
            gateOpen();
            pressEEnabler();
        }
        
    }
    void pressEEnabler()
    {
        if (isRayLooking && isNear && !isOpen)
        {
            if (!crosshairActive)
            {
                crosshairActive = true;
                ui.InteractCrosshair();
                ui.TextActivate(LanguageManager.GeneralData.Interact);
            }
        }
        else if (crosshairActive)
        {
            crosshairActive = false;
            ui.IdleCrossHair();
            ui.TextDeactivate();
        }
        
    }
    void dotProductCalc()
    {
        // The dot of the turret's forward and the unit direction to the gate is the cosine of the
        // angle between them. Above 0.7 means within about 45.6 degrees. This overwrites the
        // inherited isRayLooking every frame.
        dotProd = Vector3.Dot(raycastTurret.transform.forward, Vector3.Normalize(transform.position - raycastTurret.transform.position));
        if (dotProd > 0.7)
        {
            isRayLooking = true;
        }
        else
        {
            isRayLooking = false;
        }
    }
    void gateOpen()
    {
        if (isRayLooking && isNear && PlayerInputManager.Instance.InteractTriggered)
        {
            anim.Play();
            soundMan.SFXSource.PlayOneShot(doorOpenSound);
            isOpen = true;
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
