/*
 * Combination suitcase with three wheels. Start picks three distinct digits from 3 to 9 and shows
 * each one through a number material on a decal projector. Interacting while isRayLooking is set
 * swaps to the suitcase camera, locks the pause menu, stops player movement and interaction, and
 * highlights the selected wheel. Horizontal input moves the selection with wraparound, and
 * vertical input turns the wheel through RotateWheel, which writes into result. When result
 * matches, checkResults unlocks the case, restores the player camera and auto-picks the prayer
 * book, and suitcaseUnlock then swings the hinge open.
 */
using System.Linq;
using UnityEngine;

public class Suitcase : Lookable
{
    [Header("Suitcase Mode")]
    private UIManager ui;
    [SerializeField] private GameObject suitcaseCam;
    [SerializeField] private GameObject playerCam;
    [SerializeField] private PauseMenuAndRecipeManager pauseMenu;
    public bool IsInSuitcaseMode;
    bool selectionstop;
    bool selectionstopVertical;
    Outline outline;

    [Header("Selection System")]
    public int selectedWheel;
    [SerializeField] GameObject[] wheels;

    [Header("Decal System")]
    [SerializeField] GameObject[] numberDecals;
    [SerializeField] Material[] numberMats;
    /// <summary>
    /// These defaults are replaced in Start, so the inspector values are never used as the answer.
    /// </summary>
    [SerializeField] private int[] correctCombination = { 6, 7, 8 };

    [Header("Lock Settings")]
    public int[] result;

    [Header("Unlock")]
    [SerializeField] GameObject hinge;
    [SerializeField] float openAngle = -20f;
    public bool unlocked;
    public bool FinalOut;
    bool audioPlayed;
    [SerializeField] AudioSource sfxSource;
    [SerializeField] AudioClip unlockSound;

    [Header("Kill")]
    private PlayerMovement player;
    [SerializeField] GameObject spotLight;
    [SerializeField] GameObject prayerBookRef;


    void Start()
    {
        player = GameManager.Instance.Player;
        outline = gameObject.GetComponent<Outline>();
        ui = UIManager.Instance;
        outline.enabled = false;

        // Zero-filled, so with answer digits of 3 or more the lock cannot open on load.
        result = new int[3];


        do
        {
            for (int i = 0; i < 3; i++)
            {
                // The integer overload gives 3 to 9; each digit is also the index into numberMats,
                // so numberMats needs entries up to index 9.
                correctCombination[i] = Random.Range(3, 10);
            }

        } while (correctCombination.Distinct().Count() < 3);

        for (int i = 0; i < 3; i++)
        {
            numberDecals[i].GetComponent<UnityEngine.Rendering.Universal.DecalProjector>().material = numberMats[correctCombination[i]];
        }
    }

    void Update()
    {
        suitcaseMode();
        suitcaseUnlock();
        checkResults();
        spotlightEnabler();
        FinalCheckUpdate();

        if (IsInSuitcaseMode)
        {
            float horizontal = Input.GetAxis("Horizontal");

            if (horizontal < 0 && !selectionstop)//left
            {
                wheels[selectedWheel].GetComponent<RotateWheel>().Highlight(false);
                // Adding 3 before the modulo keeps the index non-negative, since C# % keeps the
                // sign: from wheel 0, (0-1+3)%3 gives 2.
                selectedWheel = (selectedWheel - 1 + 3) % 3;
                wheels[selectedWheel].GetComponent<RotateWheel>().Highlight(true);
                // The latch allows one step per push; it releases only when the axis reads exactly
                // zero.
                selectionstop = true;
            }
            else if (horizontal > 0 && !selectionstop)//right
            {
                wheels[selectedWheel].GetComponent<RotateWheel>().Highlight(false);
                selectedWheel = (selectedWheel + 1) % 3;
                wheels[selectedWheel].GetComponent<RotateWheel>().Highlight(true);
                selectionstop = true;
            }
            else if (horizontal == 0)
            {
                selectionstop = false;
            }
        }

        float vertical = Input.GetAxis("Vertical");
        // The 0.2 dead zone and the vertical latch give one wheel turn per push, and RotateWheel
        // also ignores presses during a turn.
        if (vertical > 0.2 && IsInSuitcaseMode && !unlocked && !selectionstopVertical && player.CanInteract)//up
        {
            wheels[selectedWheel].GetComponent<RotateWheel>().keyPressUp();
            selectionstopVertical = true;
        }
        else if (vertical < -0.2 && IsInSuitcaseMode && !unlocked && !selectionstopVertical && player.CanInteract)//down
        {
            wheels[selectedWheel].GetComponent<RotateWheel>().keyPressDown();
            selectionstopVertical = true;
        }
        else if(vertical < 0.2 && vertical > -0.2) 
        {
            if (IsInSuitcaseMode && !unlocked)
            {
                selectionstopVertical = false;
            }
        }
    }

    private void spotlightEnabler()
    {
        // Runs every frame, so the spotlight and the player's proximity light always follow
        // IsInSuitcaseMode.
        if (IsInSuitcaseMode)
        {
            spotLight.SetActive(true);
            GameManager.Instance.Player.ProximityLight.SetActive(false);
        }
        else if (!IsInSuitcaseMode)
        {
            spotLight.SetActive(false);
            GameManager.Instance.Player.ProximityLight.SetActive(true);
        }
    }

    private void checkResults() //checks if input is correct
    {
        // The unlocked flag makes this block run once. Solving also leaves suitcase mode directly,
        // so the player is returned to their own camera without pressing anything.
        if (result[0] == correctCombination[0] && result[1] == correctCombination[1] && result[2] == correctCombination[2] && !unlocked) //chech if unlocked confitions are met
        {
            unlocked = true;
            pauseMenu.MenuLocked = false;

            suitcaseCam.SetActive(false);
            playerCam.SetActive(true);
            IsInSuitcaseMode = false;

            // Pick up Prayer Book
            prayerBookRef.GetComponent<ItemPicker>().AutoPickUp();

            foreach (GameObject wheel in wheels)
            {
                wheel.GetComponent<RotateWheel>().Highlight(false);
            }

            if (!audioPlayed) //play unlock sound effect
            {
                sfxSource.PlayOneShot(unlockSound); 
                audioPlayed = true;
            }
        }
    }

    private void suitcaseMode()
    {
        // Entering mode needs a look, an interact press, not already in mode and still locked.
        if (isRayLooking && PlayerInputManager.Instance.InteractTriggered && !IsInSuitcaseMode && !unlocked)
        {
            suitcaseCam.SetActive(true);
            playerCam.SetActive(false);
            pauseMenu.MenuLocked = true;
            player.IsMoving = false;
            outline.enabled = false;
            player.CanInteract = false;
            IsInSuitcaseMode = true;
            wheels[selectedWheel].GetComponent<RotateWheel>().Highlight(true);
        }
        else
        {
            // Leaving mode while locked takes interact or pause; the outline comes back because
            // the player is still looking at the case.
            if (isRayLooking && (PlayerInputManager.Instance.InteractTriggered || PlayerInputManager.Instance.PauseTriggered) && IsInSuitcaseMode && !unlocked)
            {
                suitcaseCam.SetActive(false);
                playerCam.SetActive(true);
                IsInSuitcaseMode = false;
                outline.enabled = true;
                pauseMenu.MenuLocked = false;

                foreach (GameObject wheel in wheels)
                {
                    wheel.GetComponent<RotateWheel>().Highlight(false);
                }
            }
            else if (isRayLooking && PlayerInputManager.Instance.InteractTriggered && IsInSuitcaseMode && unlocked)
            {
                suitcaseCam.SetActive(false);
                outline.enabled = false;
                playerCam.SetActive(true);
                pauseMenu.MenuLocked = false;
                IsInSuitcaseMode = false;

                foreach(GameObject wheel in wheels)
                {
                    wheel.GetComponent<RotateWheel>().Highlight(false);
                }
            }
        }

        // After unlocking, looking at the case keeps the crosshair idle and the outline off each
        // frame.
        if (isRayLooking && unlocked && !IsInSuitcaseMode)
        {
            ui.IdleCrossHair();
            outline.enabled = false;
        }
    }

    private void FinalCheckUpdate() //all unlocked? safe to exit
    {
        if (!IsInSuitcaseMode && unlocked)
        {
            // Never set back to false here, so it stays true once the case is open and closed.
            FinalOut = true; //used in prayer book dialogue
        }
    }

    private void suitcaseUnlock() //unlocking suitcase
    {
        if (unlocked)
        {
            Quaternion targetAngle = Quaternion.Euler(openAngle, 0, 0);
            // Runs every frame once unlocked. Slerp by deltaTime times 10 eases the hinge toward
            // openAngle about x.
            hinge.transform.localRotation = Quaternion.Slerp(hinge.transform.localRotation, targetAngle, Time.deltaTime * 10);
        }
    }

    /// <summary>
    /// Forces the player camera back and locks and hides the cursor; the wheel highlights are left
    /// as they are.
    /// </summary>
    public void KillModeDetect() //FOR KILL
    {
        suitcaseCam.SetActive(false);
        playerCam.SetActive(true);
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
        IsInSuitcaseMode = false;
        pauseMenu.MenuLocked = false;
    }

    void OnTriggerEnter(Collider other)
    {
        // Entering the trigger stands in for looking at the case, but only while it is locked.
        if (other.gameObject.tag == "Player" && !unlocked)
        {
            isRayLooking = true;
            outline.enabled = true;
            ui.InteractCrosshair();
        }
    }

    void OnTriggerExit(Collider other)
    {
        // Leaving always clears the look, crosshair and outline, even after unlocking.
        if (other.gameObject.tag == "Player")
        {
            isRayLooking = false;
            ui.IdleCrossHair();
            outline.enabled = false;
        }
    }
}
