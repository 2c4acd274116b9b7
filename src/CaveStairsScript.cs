/*
 * Handles a two-ended stair passage: one end is configured as the lower (cave) door and the other
 * as the upper (above) door. The player interacts while near the door and looking at it. That
 * plays a fade animation, teleports the player to teleportPoint halfway through it, and ends a
 * cooldown when it finishes. Using the lower door unlocks the upper door it references, so the
 * upper door refuses use until the passage has been taken from below. The lower door measures
 * nearness by distance every frame; the upper door measures it by trigger enter and exit events.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CaveStairsScript : Lookable
{
    /// <summary>
    /// Set by distanceCheck for the lower door and by the trigger callbacks for the upper door. It
    /// is cleared by enemy kills, by leaving range and when a cooldown ends.
    /// </summary>
    [SerializeField] private bool isNear = false;
    /// <summary>
    /// Tracks whether the interact crosshair and outline are currently on, so crosshairCheck only
    /// calls into the UI when that state changes.
    /// </summary>
    private bool isCrosshairActivate = false;
    [SerializeField] private float distanceReq = 3f;

    [SerializeField] private GameObject player;
    [SerializeField] private Transform teleportPoint;
    [SerializeField] private GameObject fadeObject;
    private Animation anim;

    [SerializeField] private string textString = "Locked From Below";

    /// <summary>
    /// True from an accepted interaction until cooldownDisable runs one animation length later,
    /// which blocks repeat use during the transition.
    /// </summary>
    private bool cooldown = false;

    private Outline outline;


    [Header("CaveDoor")]
    [SerializeField] private bool isCaveDoor = false;
    [SerializeField] private CaveStairsScript aboveDoorReference;
    [SerializeField] private Animation aboveDoorOpen;

    [Header("AboveDoor")]
    [SerializeField] private bool isAboveDoor = false;
    public bool IsUnlocked = false;

    private UIManager ui;


    void Start()
    {
        anim = fadeObject.GetComponent<Animation>();
        ui = UIManager.Instance;

        outline= GetComponent<Outline>();
        outline.enabled = false;
        // The serialized text is replaced here by the localized locked message.
        textString = LanguageManager.GeneralData.LockedFromBelow;

    }



    // Update is called once per frame
    void Update()
    {
        // killReset runs before input is read, so an enemy kill in progress clears nearness before
        // an interaction in the same frame can be accepted.
        killReset();
        teleportToPoint();

        crosshairCheck();
        distanceCheck();
    }

    private void teleportToPoint()
    {
        if (isNear && isRayLooking && isCaveDoor && !cooldown && PlayerInputManager.Instance.InteractTriggered)
        {
            cooldown = true;
            ui.IdleCrossHair();
            // Only the first passage from below unlocks the upper door and plays its opening
            // animation; later uses skip both.
            if (!aboveDoorReference.IsUnlocked)
            {
                aboveDoorReference.IsUnlocked = true;
                aboveDoorOpen.Play();
            }
            anim.Play();
            SoundManager.Instance.LadderSound();
            outline.enabled = false;
            // With a 2 second fade clip, the player moves at 1 second and the cooldown ends at 2
            // seconds.
            Invoke("teleportFunction", anim.clip.length/2);
            Invoke("cooldownDisable",anim.clip.length);
        }



        if (isNear && isRayLooking && isAboveDoor && !cooldown && PlayerInputManager.Instance.InteractTriggered)
        {
            if (IsUnlocked)
            {
                cooldown = true;
                ui.IdleCrossHair();
                outline.enabled = false;
                anim.Play();
                SoundManager.Instance.LadderSound();
                Invoke("teleportFunction", anim.clip.length / 2);
                Invoke("cooldownDisable", anim.clip.length);
            }
            else
            {
                // A locked upper door shows the locked text with a red crosshair and a feedback
                // sound, and it neither teleports nor starts the cooldown.
                ui.TextActivate(textString);
                ui.CrosshairColor(Color.red);
                SoundManager.Instance.FeedbackNoSound();
            }


        }
    }

    private void distanceCheck()
    {
        // Only the lower door uses distance. With distanceReq 3, a player 2.9 units away is near
        // and one at 3.1 is reset, while exactly 3 changes nothing.
        if (!isAboveDoor && Vector3.Distance(this.transform.position, player.transform.position) < distanceReq)
        {
            isNear = true;
        }
        else if (!isAboveDoor && isNear && Vector3.Distance(this.transform.position, player.transform.position) > distanceReq)
        {

            isNear = false;

            outline.enabled = false;
            ui.IdleCrossHair();
            isCrosshairActivate = false;
        }
    }

    private void teleportFunction()
    {

        player.gameObject.SetActive(false);
        player.transform.position = teleportPoint.transform.position;
        player.gameObject.SetActive(true);
    }

    private void cooldownDisable()
    {
        cooldown = false;
        // Clearing isNear forces nearness to be re-established: the lower door regains it on the
        // next distanceCheck, the upper door only on a new trigger entry.
        isNear = false;
    }

    private void killReset()
    {
        if (isNear)
        {
            if (GameManager.Instance.EnemyRef.IsKilling || GameManager.Instance.EnemyRef.isHidingKill)
            {

                ui.IdleCrossHair();
                isNear = false;
                outline.enabled = false;
                isRayLooking = false;
                isCrosshairActivate = false;
                ui.CrosshairColor(Color.white);

            }
        }
    }

    private void crosshairCheck()
    {

        if (!isCrosshairActivate && isNear && isRayLooking)
        {
            ui.InteractCrosshair();
            outline.enabled= true;

            isCrosshairActivate = true;
        }
        else if (isCrosshairActivate && !isRayLooking)
        {
            ui.IdleCrossHair();
            ui.CrosshairColor(Color.white);
            outline.enabled = false;

            isCrosshairActivate = false;
        }
    }


    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player" && isAboveDoor)
        {
            isNear = true;
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player" && isAboveDoor)
        {
            isNear = false;
            ui.IdleCrossHair();
            ui.CrosshairColor(Color.white);
            outline.enabled = false;
            if (isAboveDoor && !IsUnlocked)
            {
                ui.TextDeactivate();
            }
            
        }
    }



}
