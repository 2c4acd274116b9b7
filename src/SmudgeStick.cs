/*
 * Lets the player pick up a smudge stick once. Each frame it sets the inherited isRayLooking from
 * the player's facing and shows or hides the shared pick prompt. An interact within pickUpRange
 * while inside the trigger adds one to the manager's CountSticks, deactivates the stick, hides the
 * prompt and plays the pick sound.
 */
using UnityEngine;

public class SmudgeStick : Lookable
{
    [Header ("Required Fields")]
    SmudgeStickManager smudgeManager;
    PlayerMovement player;
    bool isTrigger = false;
    bool isShowingPrompt = false;
    [Header("Relevant Values")]
    [SerializeField] float pickUpRange = 3f;
    [SerializeField] AudioSource sfxSound;
    [SerializeField] AudioClip smudgePick;


    void Start()
    {
        smudgeManager = SmudgeStickManager.Instance;
        player = GameManager.Instance.Player;
    }
    void Update()
    {
        SmudgePickUp();
    }

    public void SmudgePickUp()
    {
        Vector3 distance = player.transform.position - this.transform.position;

        facingCheck();
        eToEnable();

        // Both the trigger and the distance check must pass. With the default of 3, a player 3.5
        // units away inside a larger trigger cannot pick it up.
        if (distance.magnitude <= pickUpRange && PlayerInputManager.Instance.InteractTriggered && isRayLooking && isTrigger)
        {
            smudgeManager.CountSticks += 1;
            // Deactivating stops Update, so the pickup happens once. The prompt is hidden here
            // directly because eToEnable will not run again.
            gameObject.SetActive(false);
            smudgeManager.EToPick(false);
            sfxSound.PlayOneShot(smudgePick);

        }
    }

    void eToEnable()
    {
        if(isRayLooking && isTrigger && gameObject.activeSelf)
        {
            smudgeManager.EToPick(true);
            isShowingPrompt = true;
            return;
        }
        // Only the stick that showed the prompt hides it, so other sticks leave it alone.
        if (isShowingPrompt)
        {
            smudgeManager.EToPick(false);
            isShowingPrompt = false;
        }
    }

    void facingCheck()
    {
        // A dot above 0.3 means the stick is within about 72.5 degrees of the player's forward, a
        // much wider cone than the gate or scarecrow checks.
        if(Vector3.Dot(player.transform.forward,Vector3.Normalize( transform.position - player.transform.position)) > 0.3)
        {
            isRayLooking = true;
        }
        else
        {
            isRayLooking = false;
        }
    }
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag.Equals("Player"))
        {
            isTrigger = true;
        }
    }
    private void OnTriggerExit(Collider other)
    {
        if (other.tag.Equals("Player"))
        {
            isTrigger = false;
        }
    }
}
