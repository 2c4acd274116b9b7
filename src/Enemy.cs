/*
 * Runs one enemy as a NavMeshAgent state machine with six states: Idle, Chase, Investigate, GoTo,
 * Kill and HideKill. Each frame, Update first honours a smudge-stick stun. It then lets
 * enemyWallCheck decide whether the player is hidden behind a wall, and stateChangeHandler
 * measures the walking distance to the player, picks a state through an ordered chain of checks
 * and runs that state's method. The states talk through shared fields such as lastPointOfContact,
 * GoToLocation, IsChasing, previousRunState and currentAudioPlayTime. They also call into
 * GameManager's player, SoundManager and PlayerDeathManager. Outside code raises GoTo through
 * GoToTriggerCalling or sets the state directly, and two async helpers time the door pause and the
 * end of an investigation.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Threading.Tasks;

public class Enemy : MonoBehaviour
{
    [Header("Navmesh")]
    [HideInInspector] public NavMeshAgent Agent;
    /// <summary>
    /// Origin of the wall raycast and of the facing test in dotProd; Chase also turns it toward the
    /// player.
    /// </summary>
    [SerializeField] Transform raycastTurret;
    [SerializeField] Transform playerTarget;
    /// <summary>
    /// Length of the NavMesh path to the player, summed corner to corner and rebuilt every frame;
    /// it stays 0 when the path has fewer than two corners.
    /// </summary>
    [SerializeField] float distanceAlongPath;
    float distanceFromChasePoint;
    float distanceAlongPathInvestgate;

    [Header("Properties")]
    [SerializeField] public float ChaseRadius = 35f;
    /// <summary>
    /// Inside this distance an Idle or GoTo enemy starts a chase whatever way it faces.
    /// </summary>
    [SerializeField] public float proximityIdle = 6f;
    [SerializeField] public float wallDetectionDistance = 9f;
    /// <summary>
    /// At or below this distance chase checks stop and checkKilling may fire; Chase uses
    /// killDistance + 3 for the hiding kill.
    /// </summary>
    [SerializeField] public float killDistance = 1.5f;

    [Header("Sprint Detection")]
    [SerializeField] public float sprintDetectDistance = 9f;
    [SerializeField] Transform sprintGoTo;
    /// <summary>
    /// Seconds the player has sprinted inside sprintDetectDistance. It is cleared only when the
    /// player leaves that distance, not when the player stops sprinting.
    /// </summary>
    [SerializeField] float currentSprintTime;
    [SerializeField] float sprintDetectTime = 5f;

    [Header("Waypoints")]
    [SerializeField] Transform destinationDebug;
    [SerializeField] Transform wavepointParent;
    [SerializeField] Transform enemySpawnPos;
    [SerializeField] List<GameObject> wavepoints = new List<GameObject>();

    /// <summary>
    /// Vertical gap between player and turret: above 1 the enemy's audio is dimmed, and it must be
    /// under 2 for sprint detection.
    /// </summary>
    [SerializeField] float floorDistance;
    public string PlayerFloor;

    private PlayerMovement player;

    [Header("Soft Tutorial")]
    [SerializeField] SprintPanel sprintPanel;
    /// <summary>
    /// Makes the sprint panel open only on the first Chase or GoTo during this component's life.
    /// </summary>
    private bool isSoftTutorial;



    [Header("Enemy Speed")]
    public float enemySpeedIdle = 2.5f;
    public float enemySpeedChase = 5f;
    public float enemyInvestigate = 3.5f;
    public float enemyGoToSpeed = 4f;

    /// <summary>
    /// Animator speed is the state's move speed times its multiplier, so a chase runs the animation
    /// at 5 × 2 = 10.
    /// </summary>
    [SerializeField] float animMultiplierIdle = 1f;
    [SerializeField] float animMultiplierChase = 2f;
    [SerializeField] float animMultipliertInvestigate = 1f;
    [SerializeField] float animMultiplierGoTo = 3f;

    [Header("Animation")]
    Animator anim;
    [SerializeField] Transform neckObject;

    [Header("Chase")]
    [SerializeField] public float enemyDetectRadiusForChase = 6.5f;
    int chaseAnimationProbablity;

    [Header("Investigation")]
    [SerializeField] public float dotProdIdle = 0.7f;
    [SerializeField] float proximityDistanceInvestigation = 5f;
    [SerializeField] float dotProdInvestigation = 0.6f;
    /// <summary>
    /// Set when Investigate reaches lastPointOfContact; it keeps the enemy waiting there until
    /// investigateWait clears it.
    /// </summary>
    private bool reachedLastPlayerPosition;
    /// <summary>
    /// Target for Investigate, refreshed every frame of a chase and by each accepted GoTo.
    /// </summary>
    private Vector3 lastPointOfContact;
    /// <summary>
    /// Guard that lets only one investigateWait delay run at a time.
    /// </summary>
    private bool isLookingAround;
    public bool IsInvestigating;

    [Header("UI")]
    [SerializeField] TMP_Text aiState;
    [SerializeField] TMP_Text dotProdText;

    [Header("Go To Event")]
    [HideInInspector] public Transform GoToLocation;
    /// <summary>
    /// Request flag read by checkGoTo; stateChangeHandler clears it on the frame it switches to
    /// GoTo.
    /// </summary>
    public bool GoToTrigger;
    [SerializeField] Transform roomParent;
    List<GameObject> roomLocations = new List<GameObject>();
    public bool IsInGoTo;
    public bool RunningToClosestRoom;

    [Header("Kill Manager")]
    public bool IsKilling;
    private LiveSystem livesys;
    public bool isHidingKill;

    Animator wardrobeAnimator;
    public bool IsInHidingRoomEnemy;
    public Transform KillLookPoint;
    bool isKillSeqEnabled;
    PlayerDeathManager playerDeathMan;

    [Header("Sound Manager")]
    public SoundManager soundManager;
    public bool IsChasing;
    /// <summary>
    /// True while the last state run was Idle; it gates the idle sound and idle dialogue. Chase,
    /// GoTo, Killing and HideKilling clear it.
    /// </summary>
    bool isIdle;
    bool isRandomSound;
    /// <summary>
    /// Once set, Chase stops calling screamAudioChase and GoToTriggerCalling stops accepting new
    /// GoTo requests, until Idle, Investigate or Killing clears it.
    /// </summary>
    bool isScreamSoundPlayedOnce;

    [Header("Kamla Dialogues")]
    [SerializeField] float timeOfPlayingDialogue = 20f;
    [SerializeField] float rangeForHearing = 20f;
    /// <summary>
    /// Percent chance, against Random.Range(0, 100), that an idle dialogue plays when its timer
    /// runs out.
    /// </summary>
    [SerializeField] float probablityOfSound = 45f;
    [SerializeField] float audioReplayTime = 20f;
    [SerializeField] float currentDialoguePlayTime;
    /// <summary>
    /// Compared with Random.Range(0, 30), so the default of 30 makes every roll pass when the
    /// player is on their last life.
    /// </summary>
    [SerializeField] float monoPercentage = 30f;
    bool showingDialogue;
    bool isDialoguePlaying;

    [Header("Door")]
    [HideInInspector] public bool isDoorOpeningTrigger;
    [HideInInspector] public bool isDoorOpening;
    [HideInInspector] public bool IsNotIdleDoor;

    [Header("Audio")]
    [SerializeField] float currentAudioPlayTime;
    float randomVolumeBreathing;
    [SerializeField] AudioClip[] scream;

    [Header("Debug Setup")]
    [SerializeField] bool showGizmos;
    [SerializeField] Vector3 destinationKamla;
    [SerializeField] bool hasStopped;
    [SerializeField] NavMeshPathStatus currentPathStatus;
    [SerializeField] Vector3 kamlaNavmeshVelocity;
    [SerializeField] bool hasPathKamla=true;

    [Header("Wall Check")]
    public bool isWall;
    bool isPlayer;
    public float distanceFromPlayer;
    float distanceFromPlayerForChase;
    float dotProd;
    [SerializeField] float wallDistance;
    float idleSoundTimer;

    [SerializeField] GameObject chaseParticles;
    [Header("Courtyard Detect")]
    public bool IsInCourtyard;

    [Header("Achieved")]
    public bool IsChasedOnce;

    public enum AIState
    {
        Idle,
        Chase,
        Investigate,
        GoTo,
        Kill,
        HideKill
    }
    [HideInInspector] public AIState CurrentState;
    /// <summary>
    /// Decides what a finished GoTo turns into: Investigate if the last state run before it was
    /// Chase, otherwise Idle.
    /// </summary>
    private AIState previousRunState = AIState.Chase;

    /// <summary>
    /// OnEnable also runs inside RelocateToSpawn's deactivate and reactivate, so every relocation
    /// resets the enemy to Idle with no kill in progress.
    /// </summary>
    private void OnEnable()
    {
        IsKilling = false;
        isKillSeqEnabled = false;
        CurrentState = AIState.Idle;
        Agent = GetComponent<NavMeshAgent>();
        Agent.stoppingDistance = 1f;
    }
    /// <summary>
    /// Start must run after GameManager has its Player and PlayerDeathMan, because refAssign and
    /// RelocateToSpawn read them.
    /// </summary>
    void Start()
    {
        chaseParticles.SetActive(false);
        player = GameManager.Instance.Player;
        refAssign();
        resetSettings();
    }
    void refAssign()
    {
        playerDeathMan = GameManager.Instance.PlayerDeathMan;
        soundManager = SoundManager.Instance;
        anim = GetComponent<Animator>();
    }

    /// <summary>
    /// Relocates first, while Agent is still set from OnEnable, then builds the waypoint and room
    /// lists the states use.
    /// </summary>
    void resetSettings()
    {
        RelocateToSpawn();
        addWavePoints();
        addRoomLocs();
        PlayerFloor = "FloorA";
        // Replaces any value set in the Inspector with a fresh helper object. checkSprint moves
        // this helper to the player and hands it to GoToTriggerCalling.
        sprintGoTo = new GameObject().transform;
        sprintGoTo.transform.position = playerTarget.position;
        anim.SetBool("isKilling", false);
        isDoorOpening = false;
        IsChasing = false;
        isHidingKill = false;
        Agent.speed = enemySpeedIdle;
        CurrentState = AIState.Idle;
    }

    void Update()
    {
        // A smudge-stick mine holds her where she stands until the manager's stun timer clears it.
        bool stunned = SmudgeStickManager.Instance != null && SmudgeStickManager.Instance.SmudgeEffect;
        // Stopping the agent rather than just returning keeps it from sliding along its last path
        // during the stun.
        Agent.isStopped = stunned;
        anim.SetBool(GlobalConstants.ANIM_STUN, stunned);
        // A stunned frame skips every check, state method and sound update below, so timers such
        // as currentSprintTime also freeze.
        if (stunned) return;

        // Runs before stateChangeHandler, so isWall is built from the distanceFromPlayer and
        // dotProd of the previous frame.
        enemyWallCheck();

        stateChangeHandler();

        aiState.text = "AI State -" + CurrentState;

        debugupdater();

        IdleKamlaDialogue();

        #region Sounds
        // The enemy sound source is paused whenever the agent is not moving, including during door
        // pauses and kills.
        if (Agent.velocity == Vector3.zero)
        {
            soundManager.EnemyPause();
        }
        else
        {
            soundManager.EnemyResume();
        }
        #endregion

    }
    /// <summary>
    /// The neck is turned in LateUpdate, after the Animator has posed the skeleton, so the
    /// animation does not overwrite the turn.
    /// </summary>
    private void LateUpdate()
    {
        overrideNeckRotation();
    }

    [ContextMenu("Reset Destination")]
    void kamlaReset()
    {
        Agent.autoRepath = false;
        Agent.autoRepath = true;
        Agent.SetDestination(wavepoints[Random.Range(0,wavepoints.Count)].transform.position);
    }

    /// <summary>
    /// Copies agent values into serialized fields so they can be watched in the Inspector.
    /// </summary>
    void debugupdater()
    {
        hasPathKamla = Agent.hasPath;
        destinationKamla = Agent.destination;
        currentPathStatus = Agent.pathStatus;
        hasStopped = Agent.isStopped;
        kamlaNavmeshVelocity = Agent.velocity;

    }

    void FixedUpdate()
    {
        destinationDebug.transform.position = Agent.destination;
    }

    /// <summary>
    /// Example: with the player one storey up, floorDistance is about 3, so the main and random
    /// sources drop to 0.1 and breathing to 0.2.
    /// </summary>
    void floorSoundVolHandler()
    {
        if(floorDistance > 1f)
        {
            soundManager.EnemySource.volume = 0.1f;
            soundManager.EnemyRandomSource.volume = 0.1f;
            soundManager.EnemyBreathingSource.volume = 0.2f;
        }
        else
        {
            soundManager.EnemySource.volume = 1f;
            soundManager.EnemyRandomSource.volume = 1f;
            soundManager.EnemyBreathingSource.volume = 1f;
        }
    }

    /// <summary>
    /// Measures, decides, then acts: distances, the sprint timer and dotProd are refreshed before
    /// the ordered checks pick CurrentState, and the switch runs that state.
    /// </summary>
    void stateChangeHandler()
    {

        floorDistance = Mathf.Abs(playerTarget.position.y - raycastTurret.position.y);

        NavMeshPath path = new NavMeshPath();
        // Example: corners (0,0,0), (3,0,0), (3,0,4) give 3 + 4 = 7 units of walking distance,
        // which can exceed the straight-line distance around walls.
        NavMesh.CalculatePath(transform.position, playerTarget.position, NavMesh.AllAreas, path);
        distanceAlongPath = 0.0f;

        if (CurrentState != AIState.Idle)
            idleSoundTimer = 0f;

        for (int i = 0; i < path.corners.Length - 1; i++)
        {
            distanceAlongPath += Vector3.Distance(path.corners[i], path.corners[i + 1]);
        }

        // With no usable path, it falls back to the straight distance from the nearest NavMesh
        // point within 40 units. If sampling also fails, distanceFromPlayer keeps its last value.
        if (distanceAlongPath == 0.0f)
        {
            NavMeshHit hit;

            if (NavMesh.SamplePosition(transform.position, out hit, 40f, NavMesh.AllAreas))
            {
                distanceFromPlayer = Vector3.Distance(playerTarget.position, hit.position);
            }
        }
        else
        {
            distanceFromPlayer = distanceAlongPath;
        }

        floorSoundVolHandler();

        // Example with the defaults: sprinting 5 seconds within 9 units makes currentSprintTime
        // reach sprintDetectTime, which checkSprint needs.
        if (distanceFromPlayer < sprintDetectDistance)
        {
            if (GameManager.Instance.Player.IsSprinting)
            {
                currentSprintTime += 1f * Time.deltaTime;
            }
        }
        else
        {
            currentSprintTime = 0f;
        }

        // Cosine between the enemy's forward and the turret-to-player direction: 1 is straight
        // ahead, 0 is to the side, -1 is behind.
        dotProd = Vector3.Dot(transform.forward, Vector3.Normalize(playerTarget.position - raycastTurret.position));
        dotProdText.text = dotProd.ToString();


        if (IsChasing)
        {
            chaseParticles.SetActive(true);
        }
        else
        {
            chaseParticles.SetActive(false);

        }

        // Chase is checked first, so a pending GoToTrigger or a kill is only considered once
        // checkChase() is false. A chase that holds (as in the courtyard) runs Chase() below.
        if (checkChase())
        {
            CurrentState = AIState.Chase;
            // Refreshed only on the frame a chase starts here; Chase itself does not update it.
            lastPointOfContact = playerTarget.position;
        }
        else if (checkInvestigate())
        {
            CurrentState = AIState.Investigate;
        }

        else if (checkGoTo())
        {
            // Consuming the trigger here makes the scream and animation switch below happen once
            // per request.
            GoToTrigger = false;
            CurrentState = AIState.GoTo;
            soundManager.EnemyChaseSound();
            lastPointOfContact = GoToLocation.position;
            anim.SetBool("isInvestigating", false);
            anim.SetBool("isChasing", true);
        }
        else if (CurrentState == AIState.GoTo)
        {
            // Straight-line distance, so arrival within 1 unit also counts across a small height
            // gap.
            float distance = Vector3.Distance(GoToLocation.position, transform.position);
            anim.SetBool("isInvestigating", false);
            anim.SetBool("isChasing", true);


            if (distance <= 1)
            {
                if (previousRunState == AIState.Chase)
                {
                    CurrentState = AIState.Investigate;
                }
                else
                {
                    CurrentState = AIState.Idle;
                }
                // Marking GoTo as the last run means a second GoTo without a chase in between ends
                // in Idle.
                previousRunState = AIState.GoTo;

                anim.SetBool("isChasing", false);
                anim.SetBool("isInvestigating", true);
            }
        }
        else if (checkKilling())
        {

            // Reached only when no chase, investigate or GoTo branch applies. checkChase is always
            // false within killDistance, so this branch can still be reached.
            CurrentState = AIState.Kill;
        }
        else if (checkSprint())
        {
            // The GoTo begins next frame, when checkGoTo sees the trigger GoToTriggerCalling sets.
            sprintGoTo.position = playerTarget.position;
            GoToTriggerCalling(sprintGoTo);
        }


        switch (CurrentState)
        {
            case AIState.Idle:
                Idle();
                break;
            case AIState.Chase:
                // Recorded every chase frame so that a GoTo started later ends in Investigate.
                previousRunState = AIState.Chase;
                Chase();
                break;
            case AIState.Investigate:
                Investigate();
                break;
            case AIState.GoTo:
                GoTo();
                break;
            case AIState.Kill:
                Killing();
                break;
            case AIState.HideKill:
                HideKilling();
                break;


        }
    }

    /// <summary>
    /// Returns whether a chase should start. While already in Chase neither state branch applies,
    /// so it is false unless the courtyard rule holds, and the chase goes on until checkInvestigate
    /// or checkKilling changes the state.
    /// </summary>
    bool checkChase()
    {
        // Hiding, kill range, a blocked line of sight or the mandir rule out a chase outright,
        // even in the courtyard.
        if (GameManager.Instance.Player.IsHiding || distanceFromPlayer <= killDistance || isWall || GameManager.Instance.Player.IsInMandir)
            return false;

        bool chaseProperties = false;
        bool investgateProperties = false;
        bool courtyardProperties;
        if (distanceFromPlayer <= enemyDetectRadiusForChase)
        {
            if (CurrentState == AIState.Idle || CurrentState == AIState.GoTo)
            {

                if (distanceFromPlayer <= proximityIdle)
                {
                    chaseProperties = true;
                }
                else
                {
                    // Example with the defaults: at 6.2 units the player is past proximityIdle (6)
                    // but inside 6.5, so a chase starts only if dotProd exceeds 0.7.
                    chaseProperties = (dotProd > dotProdIdle);
                }

            }
            else if (CurrentState == AIState.Investigate)
            {
                if (distanceFromPlayer <= proximityDistanceInvestigation)
                {
                    investgateProperties = true;
                }
                else
                {
                    investgateProperties = (dotProd > dotProdInvestigation);
                }
            }

            //hiding room conditions

            if (IsInHidingRoomEnemy && GameManager.Instance.Player.IsInHidingRoomPlayer && GameManager.Instance.Player.IsHiding)
            {
                Vector3 listeningPoint = GameManager.Instance.Player.TpScriptRef.BPoint.position;

                Agent.SetDestination(listeningPoint);
                Agent.speed = 3f;
                Agent.stoppingDistance = 1f;
            }

        }
        // The courtyard rule skips the distance and facing tests, so both being in the courtyard
        // keeps a chase alive at any range.
        courtyardProperties = IsInCourtyard && GameManager.Instance.Player.IsInCourtyard;
        return (chaseProperties || investgateProperties || courtyardProperties);
    }

    bool checkSprint()
    {
        // Example with the defaults, all required: under 9 units away, sprinting now, no GoTo
        // pending, under 2 units vertically, 5 seconds of sprint time, and not in the mandir.
        bool sprintProperties = (distanceFromPlayer < sprintDetectDistance && GameManager.Instance.Player.IsSprinting && !GoToTrigger && floorDistance < 2f && currentSprintTime >= sprintDetectTime && !GameManager.Instance.Player.IsInMandir);
        bool stateConditions = (CurrentState == AIState.Idle || CurrentState == AIState.Investigate);
        return (sprintProperties && stateConditions);
    }
    bool checkInvestigate()
    {
        // A chase falls back to Investigate once the walking distance reaches ChaseRadius.
        bool chaseRadius = (CurrentState == AIState.Chase && distanceFromPlayer >= ChaseRadius);
        // This also ends a chase when the player hides in a hiding room the enemy is not in.
        bool shiftedToOtherEnemyRoom = (CurrentState == AIState.Chase && GameManager.Instance.Player.IsHiding && !IsInHidingRoomEnemy && GameManager.Instance.Player.IsInHidingRoomPlayer);
        return (chaseRadius || shiftedToOtherEnemyRoom);

    }

    bool checkGoTo()
    {
        return GoToTrigger;
    }

    bool checkKilling()
    {
        // A kill needs Chase or Investigate, a live path, a visible non-hiding player outside the
        // mandir, and a distance within killDistance.
        return (distanceFromPlayer <= killDistance && Agent.hasPath && !GameManager.Instance.Player.IsHiding && !isWall && (CurrentState == AIState.Chase || CurrentState == AIState.Investigate) && !GameManager.Instance.Player.IsInMandir);
    }

    /// <summary>
    /// Resets the flags of the other states every frame, then wanders between random waypoints at
    /// idle speed.
    /// </summary>
    void Idle()
    {
        isHidingKill = false;

        IsNotIdleDoor = false;
        IsInGoTo = false;
        isScreamSoundPlayedOnce = false;
        RunningToClosestRoom = false;
        isDialoguePlaying = false;
        IsInvestigating = false;
        if (!isIdle)
            soundManager.EnemyIdleSound();

        // While a door is being opened, Idle stops here, so speed and waypoint choice wait until
        // DoorMovement clears the trigger.
        if (isDoorOpeningTrigger)
        {
            DoorMovement();
            return;
        }

        soundManager.EnemyChaseSoundOff();

        anim.SetBool("isChasing", false);
        anim.SetBool("isInvestigating", false);
        anim.speed = enemySpeedIdle * animMultiplierIdle;
        Agent.speed = enemySpeedIdle;

        // A new random waypoint is picked when the agent is stopped or within 1.5 units; the same
        // waypoint can be picked again.
        if (Agent.isStopped || Agent.remainingDistance <= 1.5f)
        {
            int _random = Random.Range(0, wavepoints.Count);
            Agent.SetDestination(wavepoints[_random].transform.position);
        }

        isIdle = true;
        IsChasing = false;
        currentAudioPlayTime = 0;
    }

    /// <summary>
    /// Called each Idle frame while the trigger is set; isDoorOpening lets only the first call play
    /// the door animation. After that call the agent holds speed 0 for 1.5 seconds, then both flags
    /// clear.
    /// </summary>
    async void DoorMovement()
    {
        if(isDoorOpening==true)
        {
            return;
        }
        isDoorOpening = true;
        anim.SetTrigger("isOpeningDoor");
        Agent.speed = 0f;

        await Task.Delay(1500);

        anim.SetTrigger("OpenDoorComplete");
        Agent.speed = enemySpeedIdle;
        isDoorOpeningTrigger = false;
        isDoorOpening = false;
    }

    /// <summary>
    /// Runs every chase frame, re-targeting the player's current position at chase speed.
    /// </summary>
    void Chase()
    {
        IsNotIdleDoor = true;
        soundManager.EnemyChaseSFX();
        IsChasedOnce = true;
        IsInGoTo = false;
        IsInvestigating = false;
        RunningToClosestRoom = false;
        isDialoguePlaying = false;
        // Example with the defaults: the player hides in the enemy's room within 1.5 + 3 = 4.5
        // units. The state becomes HideKill, but the rest of this method still runs this frame.
        if (GameManager.Instance.Player.IsHiding && IsInHidingRoomEnemy && Agent.hasPath && distanceFromPlayer <= killDistance + 3f) //making enemy kill when player is in hiding not using sprint
        {
            if (isHidingKill)
            {
                return;
            }
            CurrentState = AIState.HideKill;
        }

        // The first chase frame chooses the sound and the run style. In nightmare mode the three
        // blends are equally likely. Otherwise Random.Range(0, 11) gives 0 to 10, so 7 in 11
        // chases creep and 4 in 11 run upright.
        if (!IsChasing)
        {
            soundManager.EnemyChaseSound();

            if (JsonSaveSystem.CurrentSettings.IsNightmareModeActive)
            {
                chaseAnimationProbablity = Random.Range(0, 3); 

                switch (chaseAnimationProbablity)
                {
                    case 0:
                        anim.SetFloat("ChaseAnimationBlend", 0);                //Standing Upright animation
                        break;
                    case 1:
                        anim.SetFloat("ChaseAnimationBlend", 0.5f);             //Standing Bend animation
                        break;
                    case 2:
                        anim.SetFloat("ChaseAnimationBlend", 1);                //Creeping animation
                        break;
                }
            }
            else
            {
                chaseAnimationProbablity = Random.Range(0, 11);
                if (chaseAnimationProbablity < 7)
                {
                    anim.SetFloat("ChaseAnimationBlend", 1);              //Creeping animation
                }
                else
                {
                    anim.SetFloat("ChaseAnimationBlend", 0);             //Standing Upright animation
                }
            }
        }
        if (!isScreamSoundPlayedOnce)
        {
            screamAudioChase();
        }
        Agent.speed = enemySpeedChase;
        Agent.SetDestination(playerTarget.position);
        anim.speed = enemySpeedChase * animMultiplierChase;
        raycastTurret.LookAt(playerTarget.position);

        anim.SetBool("isChasing", true);
        anim.SetBool("isInvestigating", false);
        isIdle = false;
        IsChasing = true;


        if (!isSoftTutorial)
        {
            isSoftTutorial = true;
            softTutorialPush();
        }

    }

    /// <summary>
    /// Plays a random scream when the timer is 0, then advances the timer, wrapping back to 0 after
    /// audioReplayTime (20 seconds by default).
    /// </summary>
    void screamAudioChase()
    {
        if (currentAudioPlayTime == 0f)
        {
            soundManager.EnemyTwoDSoundSource.PlayOneShot(scream[Random.Range(0, scream.Length)]);
            isScreamSoundPlayedOnce = true;
        }
        currentAudioPlayTime += 1f * Time.deltaTime;

        if (currentAudioPlayTime > audioReplayTime)
        {
            currentAudioPlayTime = 0;
        }
    }

    /// <summary>
    /// Walks to lastPointOfContact, waits there, and hands control back to Idle through
    /// investigateWait.
    /// </summary>
    void Investigate()
    {
        // If the player hid in another hiding room mid-chase, the target becomes the player's
        // ChasePoint, not where the player was last seen.
        if (GameManager.Instance.Player.IsHiding && !IsInHidingRoomEnemy && GameManager.Instance.Player.IsInHidingRoomPlayer && IsChasing) //if player was running and if enemy is in diff room then update last known position 
        {
            lastPointOfContact = GameManager.Instance.Player.ChasePoint.position;
        }


        IsNotIdleDoor = true;
        GoToTrigger = false;
        IsInvestigating = true;
        IsChasing = false;
        IsInGoTo = false;
        isScreamSoundPlayedOnce = false;
        // Same path-length measure as in stateChangeHandler, taken here from the enemy to
        // lastPointOfContact.
        NavMeshPath path = new NavMeshPath();
        NavMesh.CalculatePath(transform.position, lastPointOfContact, NavMesh.AllAreas, path);
        distanceAlongPathInvestgate = 0.0f;

        for (int i = 0; i < path.corners.Length - 1; i++)
        {
            distanceAlongPathInvestgate += Vector3.Distance(path.corners[i], path.corners[i + 1]);
        }

        if (distanceAlongPathInvestgate == 0.0f)
        {
            NavMeshHit hit;
            if (NavMesh.SamplePosition(transform.position, out hit, 40f, NavMesh.AllAreas))
            {
                distanceFromChasePoint = Vector3.Distance(lastPointOfContact, hit.position);
            }
        }
        else
        {
            distanceFromChasePoint = distanceAlongPathInvestgate;
        }

        IsChasing = false;

        soundManager.EnemyChaseSoundOff();
        kamlaInvestigateStateDialogue(); //playing investigate dialogue

        // reachedLastPlayerPosition is set on arrival, so the enemy stays to look around until
        // investigateWait clears it.
        if (distanceFromChasePoint >= 1.4f && !reachedLastPlayerPosition)
        {
            // Still 1.4 units or more from the point and not yet arrived: keep walking at
            // investigate speed.
            anim.speed = enemyInvestigate * animMultipliertInvestigate;
            Agent.speed = enemyInvestigate;
            Agent.SetDestination(lastPointOfContact);

        }
        else
        {
            // Example: after arrival, if the player is hiding and the point is over 1 + 1.5 = 2.5
            // units away, the enemy sets off for it again and marks RunningToClosestRoom.
            if ((CurrentState == AIState.Chase || CurrentState == AIState.Investigate) && GameManager.Instance.Player.IsHiding && distanceFromChasePoint > Agent.stoppingDistance + 1.5)
            {
                anim.speed = enemyInvestigate * animMultipliertInvestigate;
                Agent.speed = enemyInvestigate;
                Agent.SetDestination(lastPointOfContact);
                RunningToClosestRoom = true;

            }
            else if ((CurrentState == AIState.Chase || CurrentState == AIState.Investigate) && RunningToClosestRoom && distanceFromChasePoint > Agent.stoppingDistance + 1.5)
            {
                anim.speed = enemyInvestigate * animMultipliertInvestigate;
                Agent.speed = enemyInvestigate;
                Agent.SetDestination(lastPointOfContact);
            }
            else
            {
                // Arrival: the enemy stops and the animator returns to normal speed while
                // investigateWait runs its delay.
                reachedLastPlayerPosition = true;
                Agent.speed = 0f;
                anim.speed = 1f;
                investigateWait();
            }
        }

        currentAudioPlayTime = 0;
    }

    /// <summary>
    /// Sets the destination every frame, so GoToTriggerCalling can move GoToLocation mid-run and
    /// the agent follows.
    /// </summary>
    void GoTo()
    {
        IsNotIdleDoor = true;
        IsInGoTo = true;
        IsInvestigating = false;
        Agent.SetDestination(GoToLocation.position);
        Agent.speed = enemyGoToSpeed;
        anim.speed = enemyGoToSpeed * animMultiplierGoTo;
        isIdle = false;
        IsChasing = false;
        RunningToClosestRoom = false;


        if (!isSoftTutorial)
        {
            isSoftTutorial = true;
            softTutorialPush();
        }

        currentAudioPlayTime = 0;
    }

    /// <summary>
    /// Freezes the enemy facing the player. IsKilling lets PlayerDeathManager.EnemyKilling fire
    /// once, until OnEnable resets it.
    /// </summary>
    void Killing()
    {
        IsNotIdleDoor = true;
        IsInGoTo = false;
        IsInCourtyard = false;
        isScreamSoundPlayedOnce = false;
        IsInvestigating = false;
        RunningToClosestRoom = false;
        isDialoguePlaying = false;

        anim.speed = 1f;

        //setting the y rot to 0 so that kamla dont look up when player is up and running
        transform.LookAt(new Vector3(playerTarget.position.x, transform.position.y, playerTarget.position.z), Vector3.up);
        isIdle = false;
        IsChasing = false;
        Agent.speed = 0f;
        currentAudioPlayTime = 0;
        anim.SetBool("isKilling", true);


        if (IsKilling == false)
        {
            IsKilling = true;
            playerDeathMan.EnemyKilling();
        }


    }

    /// <summary>
    /// Holds the enemy turned to the hiding spot and starts the death sequence that matches
    /// HiddenInObjectName. A name other than Bed or Cupboard starts nothing.
    /// </summary>
    void HideKilling()
    {
        IsNotIdleDoor = true;
        IsInGoTo = false;
        IsInCourtyard = false;
        IsInvestigating = false;
        RunningToClosestRoom = false;
        isHidingKill = true;

        kamlaHideKillStateDialogue();

        currentAudioPlayTime = 0;

        anim.speed = 1f;

        //setting the y rot to 0 so that kamla dont look up when player is up and running
        transform.LookAt(new Vector3(playerTarget.position.x, transform.position.y, playerTarget.position.z), Vector3.up);
        isIdle = false;
        IsChasing = false;
        // Kept so CupboardOpen-style animation calls have the hiding object's animator available.
        wardrobeAnimator = GameManager.Instance.Player.HiddenInObjectAnimator;
        if (isKillSeqEnabled)
        {
            return;
        }
        if (GameManager.Instance.Player.HiddenInObjectName == "Bed")
        {
            playerDeathMan.EnemyKillingHide("Bed");
            
        }
        else if (GameManager.Instance.Player.HiddenInObjectName == "Cupboard")
        {
            playerDeathMan.EnemyKillingHide("Cupboard");
        }
    }

    /// <summary>
    /// The isLookingAround guard keeps the per-frame calls from stacking timers. After the delay it
    /// returns to Idle only if the enemy is still investigating, so a chase, GoTo or kill begun
    /// meanwhile keeps its state, speed and animation.
    /// </summary>
    async void investigateWait()
    {
        if (isLookingAround)
        {
            return;
        }
        // The flag is set before the await, so the per-frame calls that Investigate makes during
        // the wait return at once.
        isLookingAround = true;
        anim.SetBool("isInvestigating", true);
        anim.SetBool("isChasing", false);
        await Task.Delay(5000);

        if (CurrentState == AIState.Investigate)
        {
            CurrentState = AIState.Idle;
            anim.SetBool("isInvestigating", false);
            Agent.speed = enemySpeedIdle;
        }
        reachedLastPlayerPosition = false;
        isLookingAround = false;

    }

    /// <summary>
    /// The agent is turned off before moving the transform, so the move is not undone by the agent;
    /// the reactivation runs OnEnable.
    /// </summary>
    public void RelocateToSpawn()
    {
        Agent.enabled = false;
        gameObject.SetActive(false);
        gameObject.transform.position = enemySpawnPos.position;
        gameObject.SetActive(true);
        Agent.enabled = true;

        // On one or two lives the enemy is left inactive after being placed at spawn.
        if (GameManager.Instance.Player.Lives == 1 || GameManager.Instance.Player.Lives == 2)
        {
            gameObject.SetActive(false);
        }


    }

    void softTutorialPush()
    {
        sprintPanel.ActivateSprintCanvas();
    }

    /// <summary>
    /// Copies the caller's position into a new object, so later moves of the caller's transform do
    /// not move the target. The copy is then snapped to the nearest NavMesh point within 30 units.
    /// </summary>
    public void GoToTriggerCalling(Transform currentLocation, bool bellHit = false)
    {
        Vector3 GoToLocationOnce = currentLocation.position;
        currentLocation = new GameObject().transform;
        currentLocation.gameObject.name = "BellHitPosition";
        currentLocation.position = GoToLocationOnce;

        //gettting navmesh position

        NavMeshHit hit;
        NavMesh.SamplePosition(currentLocation.position, out hit, 30.0f, NavMesh.AllAreas);
        currentLocation.position = hit.position;
        Transform previousLocation = GoToLocation;


        //GoTo condition
        if (!GoToTrigger && !isScreamSoundPlayedOnce)
        {
            Debug.Log("2");

            soundManager.EnemyTwoDSoundSource.PlayOneShot(scream[Random.Range(0, scream.Length)]);

            isScreamSoundPlayedOnce = true;


            GoToLocation = currentLocation;
            GoToTrigger = true;
            IsInGoTo = true;
        }
        else if (IsInGoTo)
        {
            Debug.Log("3");

            GoToLocation = currentLocation;
            lastPointOfContact = currentLocation.position;

            GoTo();
        }

        // The copy that is not the target now (the one replaced, or this one when the call is not
        // taken) leaves the scene, so the copies don't pile up.
        Transform unusedLocation = GoToLocation == currentLocation ? previousLocation : currentLocation;
        if (unusedLocation != null)
            Destroy(unusedLocation.gameObject);
    }

    public void ScreamSound()
    {
        // Public entry that plays one random scream clip with no timers or flags.
        soundManager.EnemyTwoDSoundSource.PlayOneShot(scream[Random.Range(0, scream.Length)]);
    }
    /// <summary>
    /// Rebuilds the list from the parent's children in child order, so waypoint indexes follow the
    /// hierarchy.
    /// </summary>
    void addWavePoints()
    {
        wavepoints.Clear();
        for (int i = 0; i < wavepointParent.childCount; i++)
        {
            wavepoints.Add(wavepointParent.GetChild(i).gameObject);
        }
    }

    /// <summary>
    /// Appends without clearing, so each call adds the children again.
    /// </summary>
    void addRoomLocs()
    {
        for (int i = 0; i < roomParent.childCount; i++)
        {
            roomLocations.Add(roomParent.GetChild(i).gameObject);
        }

    }

    /// <summary>
    /// The timer advances in every state, so a long chase can leave it past the limit and the first
    /// idle frame may roll at once. Example with the defaults: every 20 seconds while idle and
    /// within 20 units, 45 of the 100 possible rolls play a line.
    /// </summary>
    void IdleKamlaDialogue()
    {
        currentDialoguePlayTime += Time.deltaTime;

        if (isIdle)
        {
            if(currentDialoguePlayTime >= timeOfPlayingDialogue)
            {
                currentDialoguePlayTime = 0;
                if (distanceFromPlayer < rangeForHearing && Random.Range(0, 100) < probablityOfSound)
                {
                    if(player.Lives == 1 && Random.Range(0, 30) < monoPercentage)
                    {
                        // A spatial blend of 0 plays the line as 2D, at the same level wherever
                        // the player is; 1 makes it fully 3D.
                        soundManager.EnemyDialogueSource.spatialBlend = 0;
                    }
                    else
                    {
                        soundManager.EnemyDialogueSource.spatialBlend = 1;
                    }
                    soundManager.KamlaDialoguePlay();
                    showingDialogue = true;
                }
            }
        }
        else
        {
            if (showingDialogue)
            {
                // A line started while idle is stopped as soon as the enemy leaves Idle.
                showingDialogue = false;
                soundManager.KamlaDialogueStop();
            }
        }
    }

    /// <summary>
    /// isDialoguePlaying makes the hide-kill line play once; Idle, Chase and Killing clear that
    /// flag.
    /// </summary>
    void kamlaHideKillStateDialogue()
    {
        //playing dialogue in hide kill state
        if (isDialoguePlaying == false)
        {
            isDialoguePlaying = true;
            soundManager.KamlaHideKillDialoguePlay();
        }
    }

    /// <summary>
    /// Called every Investigate frame, it plays the investigate line only on the first one.
    /// </summary>
    void kamlaInvestigateStateDialogue()
    {
        if (isDialoguePlaying == false)
        {
            isDialoguePlaying = true;
            soundManager.KamlaInvestigateDialoguePlay();
        }
    }

    /// <summary>
    /// Sets the state directly; the next stateChangeHandler pass can still override it before the
    /// switch runs.
    /// </summary>
    public void KamlaChaseSwitch()
    {
        CurrentState = AIState.Chase;
    }

    public void KamlaIdleSwitch()
    {
        CurrentState = AIState.Idle;
    }

    public void BedVideoAnimationTrigger()
    {
        // Plays the kill video, then resets the bed kill.
        playerDeathMan.videoPlayerforKill();
        playerDeathMan.BedKillingReset();
    }

    public void EnemyBedLocation()
    {
        // Sends the agent at speed 3 to the hiding player's ChasePoint; CurrentState is not
        // changed.
        Vector3 enemyPosDestination = GameManager.Instance.Player.TpScriptRef.ChasePoint.position;
        Agent.SetDestination(enemyPosDestination);
        Agent.speed = 3f;
    }

    public void CupboardVideoAnimationTrigger()
    {
        playerDeathMan.videoPlayerforKill();
        playerDeathMan.CupboardKillingReset();
    }

    public void CupboardOpen()
    {
        // Sets the isKilling flag on the animator of the object the player is hiding in.
        player.HiddenInObjectAnimator.SetBool("isKilling", true);
    }



    /// <summary>
    /// isWall true means the player counts as unseen. Past ChaseRadius it is always true. Otherwise
    /// the same near-or-facing thresholds as the chase checks must hold before a raycast decides,
    /// and failing them also counts as a wall.
    /// </summary>
    void enemyWallCheck()
    {
        if (distanceFromPlayer > ChaseRadius)
        {
            isWall = true;
            return;
        }
        // Measured from the enemy's root while the ray starts at the turret, so the ray aims
        // slightly off the turret-to-player line when the two points differ.
        Vector3 targetDirection = playerTarget.transform.position - transform.position;
        if (CurrentState != AIState.Investigate)
        {
            if(distanceFromPlayer < proximityIdle)
            {
                castRay(targetDirection);
            }
            else if (dotProd > dotProdIdle)
            {
                castRay(targetDirection);
            }
            else
            {
                isWall = true;
            }
            
        }
        else if(CurrentState == AIState.Investigate)
        {
            if (distanceFromPlayer < proximityDistanceInvestigation)
            {
                castRay(targetDirection);
            }
            else if (dotProd > dotProdInvestigation)
            {
                castRay(targetDirection);
            }
            else
            {
                isWall = true;
            }
        }
    }

    /// <summary>
    /// The ray reaches as far as the walking distance and hits only the Wall and Player layers.
    /// When it hits nothing, isWall and isPlayer keep their previous values.
    /// </summary>
    void castRay(Vector3 dir)
    {
        Ray ray = new Ray(raycastTurret.position, dir);
        Debug.DrawRay(raycastTurret.position, dir, Color.black);
        int layerMask = LayerMask.GetMask("Wall", "Player");

        if (Physics.Raycast(ray, out RaycastHit hit, distanceFromPlayer, layerMask))
        {
            Debug.Log(hit.collider.gameObject.name);
            if (hit.collider.tag == "Wall")
            {
                wallDistance = Vector3.Distance(transform.position, hit.point);
                // A wall hit counts when the wall is no farther from the enemy's root than the
                // player's walking distance.
                isWall = wallDistance <= distanceFromPlayer ? true : false;
            }
            else
                isWall = false;

            if (hit.collider.tag == "Player")
            {
                isPlayer = true;
            }
            else
            {
                isPlayer = false;
            }
        }
    }

    #region DEBuG
    /// <summary>
    /// Draws the chase, detection, sprint and proximity radii around the enemy; the red line's
    /// length is the current dotProd.
    /// </summary>
    private void OnDrawGizmos()
    {
        if (showGizmos == false) { return; }
        Gizmos.color = Color.green;
        Gizmos.DrawWireSphere(transform.position, ChaseRadius);

        Gizmos.color = Color.white;
        Gizmos.DrawWireSphere(transform.position, enemyDetectRadiusForChase);
        //for sprint
        Gizmos.color = Color.yellow;
        Gizmos.DrawWireSphere(transform.position, sprintDetectDistance);

        Gizmos.color = Color.blue;
        Gizmos.DrawWireSphere(transform.position, proximityIdle);

        Gizmos.color = Color.red;
        Gizmos.DrawLine(raycastTurret.position, raycastTurret.position + raycastTurret.forward * dotProd);

    }
    #endregion


    /// <summary>
    /// Turns the neck toward the player when the player is within about 53 degrees of the body's
    /// forward. Each frame it moves a Time.deltaTime share of the way, so at 60 fps roughly 1.7
    /// percent.
    /// </summary>
    void overrideNeckRotation()
    {

        if (Vector3.Dot(transform.forward, Vector3.Normalize(playerTarget.position - transform.position)) > 0.6f)
        {
            Vector3 direction = playerTarget.transform.position - neckObject.transform.position;
            neckObject.transform.forward = Vector3.Lerp(neckObject.transform.forward, direction, Time.deltaTime);

        }
    }
}
