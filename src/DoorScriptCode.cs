/*
 * Swings one or two hinged panels toward an open or closed angle every frame, following a single
 * open flag that player input, the enemy and outside callers can all change. Update handles player
 * input first, then the enemy's approach, then the kill check. On an outer-area gate, it also
 * starts a save, a fade and a scene load once the door is open. The trigger callbacks only record
 * who is in range. Rotation always eases toward the current target, so changing open mid-swing
 * simply reverses the motion.
 */
using System.Collections;
using UnityEngine;

public class DoorScriptCode : MonoBehaviour
{
    // Door Type Enum
    public enum DoorType
    {
        /// <summary>
        /// DOUBLE drives both hinges, while LEFT and RIGHT drive one. Every hinge and animator
        /// access checks this type, so a single door needs only its own side's references.
        /// </summary>
        DOUBLE,    
        LEFT, 
        RIGHT,      
    }

    // Serializable Private Variables
    [SerializeField] private DoorType myDoor;                                   // Door type selection
    /// <summary>
    /// Target state shared by every path: the Slerp in playerDoorOpen chases the open or close
    /// angle according to this flag each frame.
    /// </summary>
    private bool open;                                                          // Determine if door is open or not.

    // Private Variables
    private bool playerEnter;
    /// <summary>
    /// Only OnTriggerEnter sets these entry flags. After killDetect clears playerEnter, the player
    /// must leave and re-enter the trigger before using the door again.
    /// </summary>
    private bool enemyEnter;
    /// <summary>
    /// Stays true for the full three seconds of enemyOpenDoor, so EnemyDoorOpen cannot start a
    /// second coroutine meanwhile.
    /// </summary>
    private bool isDoorOpening;

    // Scripted References
    private Enemy enemyref;
    private PlayerMovement player;
    private SoundManager soundMan;
    private UIManager ui;

    [Header("Dot Product")]
    [SerializeField] private Transform turret;

    [Header("Left Hinge")]
    [SerializeField] private GameObject leftHinge;                              // Left hinge reference
    [SerializeField] private GameObject leftDoor;                               // Left door reference
    [SerializeField] private float leftDoorCloseAngle;                          // Left Door close angle

    private Animator leftDoorAnimator;

    [Header("Right Hinge")]
    [SerializeField] private GameObject rightHinge;                             // Right hinge reference
    [SerializeField] private GameObject rightDoor;                              // Right door reference
    [SerializeField] private float rightDoorCloseAngle;                         // Right Door close angle

    private Animator rightDoorAnimator;

    [Header("Outer Area")]
    public bool isGateOfOuterArea;
    [SerializeField] private GameObject fadeOut;
    [SerializeField] private LoadingScreen loadingScreen;
    /// <summary>
    /// Set when the scene change starts, so the save and fade run once even though Update keeps
    /// seeing open as true.
    /// </summary>
    private bool isOpenComplete = false;

    // Serializavle Global Variables
    [SerializeField] private float smooth = 2.0f;                               // Door smoothness
    /// <summary>
    /// smooth above is the Slerp rate per second. At 60 fps and smooth 2, each frame closes about
    /// 3.3% (0.0167 × 2) of the remaining angle. A 90° swing therefore starts at about 3° a frame
    /// and slows as it nears the target, without landing exactly on it.
    /// </summary>
    [SerializeField] private float leftDoorOpenAngle = -90f;                    // Left Door opening angle
    [SerializeField] private float rightDoorOpenAngle = 90f;                    // Right Door opening angle

    void Start()
    {
        // Getting Ref
        enemyref = GameManager.Instance.EnemyRef;
        soundMan = SoundManager.Instance;
        player = GameManager.Instance.Player;
        ui = UIManager.Instance;

        // Animators are fetched only for the sides the type uses, so a LEFT door leaves
        // rightDoorAnimator null. The same type checks guard every later use.
        if (myDoor == DoorType.LEFT || myDoor == DoorType.DOUBLE)
        {
            leftDoorAnimator = leftDoor.GetComponent<Animator>();
        }
        if (myDoor == DoorType.RIGHT || myDoor == DoorType.DOUBLE)
        {
            rightDoorAnimator = rightDoor.GetComponent<Animator>();
        }
    }

    // Checking if player enters range
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            playerEnter = true;
            ui.InteractCrosshair();
        }
        if (other.gameObject.tag == "Enemy")
        {
            enemyEnter = true;
        }
    }

    // Checking if player exits range
    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            playerEnter = false;
            ui.IdleCrossHair();
        }
        if (other.gameObject.tag == "Enemy")
        {
            enemyEnter = false;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Door opening function player
        playerDoorOpen();

        // Enemy Door opening
        EnemyDoorOpen();

        // Post Killing
        killDetect();

        // Transition to outer area
        if(isGateOfOuterArea && !isOpenComplete)
        {
            sceneChangeOnOpen();
        }
    } 

    // Scene Change mechanism
    private void sceneChangeOnOpen()
    {
        // Any path that sets open leads here, including the enemy or a DoorOpen call, not only the
        // player.
        if (open)
        {
            // Saved before the fade, as the outer area door does, so continue leads to the house.
            JsonSaveSystem.CurrentSettings.isContinueActive = true;
            JsonSaveSystem.SaveToJson();
            fadeOut.SetActive(true);
            fadeOut.GetComponent<UnityEngine.Playables.PlayableDirector>().Play();
            isOpenComplete = true;
            // Invoke finds sceneChanger by name, so renaming it silently stops the load. The fade
            // timeline plays for 1.2 s before the load starts.
            Invoke("sceneChanger", 1.2f);
        }
    }

    void sceneChanger()
    {
        loadingScreen.LoaderActivator();
    }

    // Player Opening function
    private void playerDoorOpen()
    {
        // When player clicks
        if (playerEnter && player.CanInteract && PlayerInputManager.Instance.InteractTriggered)
        {
            open = !open;
            player.CanInteract = false;

            if (open)
            {
                // Both sounds play at leftHinge's position for every type, so leftHinge must be
                // assigned even on a RIGHT door.
                soundMan.DoorOpen(leftHinge.transform);
                if (myDoor == DoorType.LEFT || myDoor == DoorType.DOUBLE)
                {
                    leftDoorAnimator.SetBool("isOpening", true);
                }
                if (myDoor == DoorType.RIGHT || myDoor == DoorType.DOUBLE)
                {
                    rightDoorAnimator.SetBool("isOpening", true);
                }
            }
            else
            {
                soundMan.DoorClose(leftHinge.transform);
                if (myDoor == DoorType.LEFT || myDoor == DoorType.DOUBLE)
                {
                    leftDoorAnimator.SetBool("isOpening", false);
                }
                if (myDoor == DoorType.RIGHT || myDoor == DoorType.DOUBLE)
                {
                    rightDoorAnimator.SetBool("isOpening", false);
                }
            }
        }

        // Door open or close
        if (open)
        {
            if (myDoor == DoorType.LEFT || myDoor == DoorType.DOUBLE)
            {
                Quaternion Open = Quaternion.Euler(0, leftDoorOpenAngle, 0);
                leftHinge.transform.localRotation = Quaternion.Slerp(leftHinge.transform.localRotation, Open, Time.deltaTime * smooth);
            }

            if (myDoor == DoorType.RIGHT || myDoor == DoorType.DOUBLE)
            {
                Quaternion Open = Quaternion.Euler(0, rightDoorOpenAngle, 0);
                rightHinge.transform.localRotation = Quaternion.Slerp(rightHinge.transform.localRotation, Open, Time.deltaTime * smooth);
            }
        }
        else
        {
            if (myDoor == DoorType.LEFT || myDoor == DoorType.DOUBLE)
            {
                Quaternion Close = Quaternion.Euler(0, leftDoorCloseAngle, 0);
                leftHinge.transform.localRotation = Quaternion.Slerp(leftHinge.transform.localRotation, Close, Time.deltaTime * smooth);
            }

            if (myDoor == DoorType.RIGHT || myDoor == DoorType.DOUBLE)
            {
                Quaternion Close = Quaternion.Euler(0, rightDoorCloseAngle, 0);
                rightHinge.transform.localRotation = Quaternion.Slerp(rightHinge.transform.localRotation, Close, Time.deltaTime * smooth);
            }
        }
    }

    /// <summary>
    /// Flips the target without sound or animator changes; the hinges still follow it through
    /// playerDoorOpen.
    /// </summary>
    public void DoorOpen()
    {
        open = !open;
    }

    // Enemy open door function
    private void EnemyDoorOpen()
    {
        // When the enemy reaches a closed door, this flags the enemy and starts the delayed
        // opening. isDoorOpening keeps that to one coroutine at a time.
        if(enemyEnter && !open && !isDoorOpening)
        {
            enemyref.isDoorOpeningTrigger = true;
            StartCoroutine(enemyOpenDoor());
        }

        // The condition requires !open, so the final toggle always sets open true and this block
        // runs for a single frame. That frame takes one double-rate Slerp step, and later frames
        // continue at the normal rate in playerDoorOpen.
        if (enemyEnter && enemyref.IsNotIdleDoor && !open)
        {
            if (myDoor == DoorType.LEFT || myDoor == DoorType.DOUBLE)
            {
                Quaternion Open = Quaternion.Euler(0, leftDoorOpenAngle, 0);
                leftHinge.transform.localRotation = Quaternion.Slerp(leftHinge.transform.localRotation, Open, Time.deltaTime * smooth * 2);
            }

            if (myDoor == DoorType.RIGHT || myDoor == DoorType.DOUBLE)
            {
                Quaternion Open = Quaternion.Euler(0, rightDoorOpenAngle, 0);
                rightHinge.transform.localRotation = Quaternion.Slerp(rightHinge.transform.localRotation, Open, Time.deltaTime * smooth * 2);
            }

            open = !open;
        }
    }

    // Killing in doorway
    private void killDetect()
    {
        // Clears the range flag and resets the crosshair on every frame of a kill.
        if (enemyref.IsKilling)
        {
            playerEnter = false;
            ui.IdleCrossHair();
        }
    }

    // Enemy open door coroutine
    private IEnumerator enemyOpenDoor()
    {
        isDoorOpening = true;

        yield return new WaitForSeconds(1.5f);

        // After the first 1.5 s wait, this takes just one Slerp step. The rest of the swing comes
        // from playerDoorOpen once open is set below.
        if (myDoor == DoorType.LEFT || myDoor == DoorType.DOUBLE)
        {
            Quaternion Open = Quaternion.Euler(0, leftDoorOpenAngle, 0);
            leftHinge.transform.localRotation = Quaternion.Slerp(leftHinge.transform.localRotation, Open, Time.deltaTime * smooth);
        }

        if (myDoor == DoorType.RIGHT || myDoor == DoorType.DOUBLE)
        {
            Quaternion Open = Quaternion.Euler(0, rightDoorOpenAngle, 0);
            rightHinge.transform.localRotation = Quaternion.Slerp(rightHinge.transform.localRotation, Open, Time.deltaTime * smooth);
        }

        SoundManager.Instance.EnemyOpenDoorSound();
        // Sets rather than toggles, so a door that opened during the wait stays open.
        open = true;

        // This second wait is a cooldown: isDoorOpening stays true, so EnemyDoorOpen cannot
        // restart the sequence for another 1.5 s.
        yield return new WaitForSeconds(1.5f);

        isDoorOpening = false;
    }
}
