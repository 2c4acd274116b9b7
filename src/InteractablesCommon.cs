/*
 * Toggles a linked object, optionally a radio with an animation and click sound, when the player
 * stands in this trigger, looks at it and presses interact. Each frame Update runs three steps in
 * order: crosshair and outline feedback, the on/off toggle, then an auto-off timer that switches
 * the object off timerLimit seconds after it was turned on. Both turning on and turning off clear
 * player.CanInteract.
 */
using UnityEngine;

public class InteractablesCommon : Lookable
{
    [SerializeField]
    private GameObject objectForActivation;

    private PlayerMovement player;

    private bool isNear;
    private float dotProd;


    private Outline outline;
    private UIManager ui;

    [Header("Radio")]
    [SerializeField]
    private bool isRadio;
    private Animator animForRadio;
    [SerializeField]
    private AudioClip radioClickSound;

    [Header("Timer")]
    [SerializeField]
    private float timerLimit = 5f;
    /// <summary>
    /// Seconds elapsed since switching on; it only advances while isTimerOn is true.
    /// </summary>
    private float startTimer;
    private bool isTimerOn;

    private void Start()
    {
        player = GameManager.Instance.Player;
        outline = gameObject.GetComponent<Outline>();
        ui = UIManager.Instance;
        outline.enabled = false;
        if (isRadio)
        {
            animForRadio = GetComponent<Animator>();
        }
    }
    private void Update()
    {
        eActivation();
        objectActivation();
        turnOffTimer();
    }

    private void turnOffTimer()
    {
        if(isTimerOn == true)
        {
            startTimer += Time.deltaTime;
            // Example with timerLimit 5: after about five seconds the object turns off and the
            // timer resets for the next use.
            if(startTimer >= timerLimit)
            {
                startTimer = 0;
                isTimerOn = false;
                turnOffInteractable();
            }
        }
    }

    private void eActivation()
    {
        if (isRayLooking == true && isNear == true)
        {
            ui.InteractCrosshair();
            outline.enabled = true;
        }
        else if (isRayLooking == false && isNear == true)
        {
            ui.IdleCrossHair();
            outline.enabled = false;

        }
    }

    private void objectActivation()
    {
        // The activeSelf check picks the direction: an inactive object is switched on, an active
        // one is switched off. The branches are exclusive, so one press does only one of the two.
        if (isRayLooking == true && isNear == true && player.CanInteract == true && PlayerInputManager.Instance.InteractTriggered == true && objectForActivation.activeSelf == false)
        {
            objectForActivation.SetActive(true);
            player.CanInteract = false;
            if (isRadio == true)
            {
                animForRadio.SetBool("isRadioOn", true);
                SoundManager.Instance.SFXSource.PlayOneShot(radioClickSound);
            }
            // Starts the auto-off countdown from startTimer, which is zero after any earlier
            // turn-off.
            isTimerOn = true;
        }
        else if (isRayLooking == true && isNear == true && player.CanInteract == true && PlayerInputManager.Instance.InteractTriggered == true && objectForActivation.activeSelf == true)
        {
            turnOffInteractable();
            // Turning off by hand cancels the pending timer and clears its elapsed time for the
            // next run.
            isTimerOn = false;
            startTimer = 0;
        }
    }
    private void turnOffInteractable()
    {
        objectForActivation.SetActive(false);
        // This also runs from the timer, so an automatic turn-off clears CanInteract as well.
        player.CanInteract = false;
        if (isRadio == true)
        {
            animForRadio.SetBool("isRadioOn", false);
            SoundManager.Instance.SFXSource.PlayOneShot(radioClickSound);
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
            // Restores idle feedback on leaving, since eActivation stops updating it once isNear
            // is false.
            ui.IdleCrossHair();
            isNear = false;
            outline.enabled = false;
        }
    }
}
