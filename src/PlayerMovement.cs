/*
 * Drives a first-person character each frame: it reads movement from the shared input manager,
 * moves the CharacterController at walk or sprint speed while spending or refilling stamina on
 * StaminaBar, applies gravity, and bobs the camera and hand holder. Update takes one of three
 * paths: hiding, which glides the player toward the hide spot; the enemy's kill, which releases
 * the controls and hands over to death handling; or normal play, which is skipped while a video
 * plays or suitcase mode is on. Leaving a hide spot runs a separate coroutine that walks the
 * player back and clears the hiding flags. Each frame also reports the player's floor to the
 * enemy, and controller hits set the footstep surface. Start caches several singletons, so those
 * must exist before it runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
    #region Variables
    //Movement
    [SerializeField] public float speed = 12f;
    public float sprintSpeed = 16f;
    [Header("Movement")]
    public CharacterController Controller;
    /// <summary>
    /// Height threshold for playerFloor: any y above it is reported to the enemy as FloorB,
    /// anything at or below it as FloorA.
    /// </summary>
    [SerializeField] private float yValueFloorChange = 3.35f;
    public bool IsMoving;
    private SoundManager soundMan;
    public GameObject ProximityLight;
    
    //Stun
    [Header("Stun")]
    private float prevPlayerSpeed = 2f;
    /// <summary>
    /// Nothing in this class sets this true; stunning clears it and resets currentStunTime once
    /// speed has climbed back to prevPlayerSpeed.
    /// </summary>
    public bool IsStun;
    [SerializeField] private float stunPlayerSpeed = 0.75f;
    [SerializeField] private float stunTime = 1.5f;
    private float currentStunTime;

    //Spam Prevention
    [Header("Spam Prevention")]
    public bool CanInteract = true;
    /// <summary>
    /// While CanInteract is false, spamPrevention turns it back on after this many seconds (0.25 by
    /// default) and resets spamTimer.
    /// </summary>
    [SerializeField] private float spamCooldown = 0.25f;
    private float spamTimer;

    //ProtectionZone
    [Header("ProtectionZone")]
    public bool IsInMandir;

    //Sprint
    [Header("Sprint")]
    private StaminaBar staminaBar;
    public bool IsSprinting;
    public bool DisableSprinting;
    private bool isCloseToWall;

    //Gravity and Ground Check
    [SerializeField] private Transform groundCheck;
    [Header("Gravity and Ground Check")]
    [SerializeField] private float gravity = -9.81f;
    [SerializeField] private float groundDistance = 0.4f;
    public LayerMask GroundMask;
    /// <summary>
    /// Replaces a downward velocity while grounded, so fall speed does not keep building up when
    /// the player stands on the floor.
    /// </summary>
    [SerializeField] private float idleGravity = -2f;
    private bool isGrounded;
    /// <summary>
    /// Only the y component is ever changed; horizontal motion is applied separately in movement.
    /// </summary>
    private Vector3 velocity;

    //Jump
    [Header("Jump")]
    [SerializeField] private float jump = 4f;

    //Headbob
    [Header("Headbob")]
    [SerializeField] private Animator anim;
    private string animationBobbleState = "Head Bobble";
    private string animationIdleState = "Idle";
    private Camera mainCam;
    [SerializeField] private float walkingBobbingSpeed = 14f;
    [SerializeField] private float bobbingAmount = 0.05f;
    private Vector3 startPos;
    private Quaternion initialRotation;
    /// <summary>
    /// Rest height of the camera; bobbing swings around it and idle eases back to it.
    /// </summary>
    private float defaultPosY;
    /// <summary>
    /// Sine phase shared by the shake bob and the walking bob, so switching between them carries on
    /// from the same phase.
    /// </summary>
    private float timer;
    [SerializeField] private Transform handPlaceholder;
    private float defaultPosYHands;

    //Shake Headbob
    [Header("Shake Headbob")]
    [SerializeField] private bool isShaking;
    [SerializeField] private float shakeBobbingSpeed = 40f;
    [SerializeField] private float shakeBobbingAmount = 0.1f;

    //Hiding
    [Header("Hiding")]
    public bool IsHiding;
    /// <summary>
    /// Hide spot the player glides to; it and BackPoint are assigned from outside this class before
    /// IsHiding is set.
    /// </summary>
    [HideInInspector] public Transform TeleportPoint;
    /// <summary>
    /// Point the player faces while hidden and walks back to when getting out.
    /// </summary>
    [HideInInspector] public Transform BackPoint;
    [HideInInspector] public Transform ChasePoint;
    [SerializeField] private float hideSpeed = 10f;
    private Vector3 targetRot;
    public TPScript TpScriptRef;
    public bool IsGettingOut;
    public string HiddenInObjectName = "";
    public Animator HiddenInObjectAnimator;
    /// <summary>
    /// Yaw recorded once per hide in lerpTeleporter; isHideYawRecorded is cleared when
    /// lerpTeleporterBack finishes.
    /// </summary>
    private float hideYaw;
    public bool teleportingBack;
    private bool isHideYawRecorded;
    public bool IsInHidingRoomPlayer;
    public int HideCountWhileChase;

    //FOV Settings
    [Header("FOV Settings")]
    [SerializeField] private float normalFOV = 60f;
    [SerializeField] private float chasedFOV = 50f;
    [SerializeField] private float fovChangeSpeed = 5f;

    //Item Container
    [Header("Item Container")]
    public Transform ItemContainer;
    private Suitcase suitcaseRef;

    //Item
    public bool IsHavingItem;

    //Restart
    [Header("Restart")]
    public Vector3 PlayerStartPoint;
    private Transform playerSpawnpt;
    /// <summary>
    /// Indexed by Lives - 1 in Update: with Lives 1 the spawn point is element 0.
    /// </summary>
    public Transform[] spawnPointsForPlayer;
    public int Lives = 1;
    private bool isChased;

    //Kill
    [Header("Kill")]
    private Enemy enemyRef;
    /// <summary>
    /// False whenever no enemy reference has been cached yet.
    /// </summary>
    public bool IsKilling => enemyRef != null && enemyRef.IsKilling;

    //VideoPlaying
    public bool isPlayingVid;

    //UI
    private UIManager ui;

    //Courtyard detect
    [Header("Courtyard Detect")]
    public bool IsInCourtyard;

    //Input Manager
    [Header("Input Manager")]
    private PlayerInputManager inputManager;
    #endregion

    /// <summary>
    /// Caches the singleton references and records the starting state: camera rest height, hand
    /// rest height, start position, rotation and walking speed.
    /// </summary>
    private void Start()
    {
        soundMan = SoundManager.Instance;
        staminaBar = StaminaBar.Instance;
        inputManager = PlayerInputManager.Instance;

        ProximityLight.SetActive(true);
        mainCam = gameObject.GetComponentInChildren<Camera>();
        startPos = gameObject.GetComponentInChildren<Camera>().transform.localPosition;
        defaultPosY = gameObject.GetComponentInChildren<Camera>().transform.localPosition.y;
        ui = UIManager.Instance;
        // The stun recovers to this value, so it is the inspector walking speed as it stands at
        // startup.
        prevPlayerSpeed = speed;
        mainCam.fieldOfView = normalFOV;
        defaultPosYHands = handPlaceholder.localPosition.y;
        // ProgressiveRestart returns the player to this position.
        PlayerStartPoint = gameObject.transform.position;
        enemyRef = GameManager.Instance.EnemyRef;

        initialRotation = transform.rotation;

        suitcaseRef = GameManager.Instance.SuitcaseCamSwitchRef;

        anim.enabled = true;
    }

    private void Update()
    {
        try
        {
            // If Lives is 0 or exceeds the array length the exception is swallowed and
            // playerSpawnpt keeps its previous value, which is null if no valid index was ever
            // seen.
            playerSpawnpt = spawnPointsForPlayer[Lives - 1];
        }
        catch { }

        fovChange();
        stunning();
        spamPrevention();

        //Ground Check
        isGrounded = Physics.CheckSphere(groundCheck.position, groundDistance, GroundMask);

        // Only a downward velocity is replaced, so a positive y velocity is left alone; hiding is
        // excluded because that branch zeroes it.
        if (isGrounded && velocity.y < 0 && !IsHiding)
        {
            velocity.y = idleGravity;
        }

        // While hiding, gravityApply and movement are skipped entirely, so the player is moved
        // only by the hide coroutines.
        if (IsHiding)
        {
            velocity.y = 0;
            anim.enabled = true;
            // Until getting out begins, the glide coroutine is started every frame, and each run
            // moves one lerp step toward TeleportPoint.
            if (!teleportingBack)
            {
                StopCoroutine(lerpTeleporter(TeleportPoint, BackPoint));
                StartCoroutine(lerpTeleporter(TeleportPoint, BackPoint));
            }
            IsSprinting = false;

            // Stamina refills while hidden; DelayAdder starts the regeneration delay timer if
            // earlier sprinting left it blocked.
            staminaBar.IncreaseStamina();
            staminaBar.DelayAdder();

            IsMoving = false;
        }
        else if (enemyRef.IsKilling)
        {
            // Runs on every frame that the enemy's kill flag stays set: it forces hiding off,
            // gives back interaction and mouse look, and calls PlayerDying each time.
            anim.enabled = false;
            ProximityLight.SetActive(true);
            try
            {
                StopCoroutine(lerpTeleporter(TeleportPoint, BackPoint));
                StopCoroutine(lerpTeleporterBack(TeleportPoint, BackPoint));
            }
            catch { }

            IsHiding = false;
            CanInteract = true;
            GetComponentInChildren<MouseLook>().enabled = true;
            ui.IdleCrossHair();
            GameManager.Instance.PlayerDeathMan.PlayerDying();
        }
        else
        {
            // This early return also skips the get-out check and playerFloor for the frame.
            if (isPlayingVid || suitcaseRef.IsInSuitcaseMode) { ui.CrosshairDisable(); return; }
            movement();
            checkForHeadbobTrigger();
            mouseDisablerConditions();

            // Gravity is a second Move call after the horizontal one, using the y velocity
            // accumulated over frames.
            gravityApply();
            ui.CrosshairEnable();
        }

        // Starts the exit once: teleportingBack stays true until lerpTeleporterBack finishes and
        // clears it.
        if (IsGettingOut && !teleportingBack)
        {
            teleportingBack = true;

            anim.enabled = false;
            StopCoroutine(lerpTeleporterBack(BackPoint, TeleportPoint));
            StopCoroutine(lerpTeleporter(TeleportPoint, BackPoint));
            // Arguments are swapped relative to the hide glide: the player walks to BackPoint and
            // ends up facing away from TeleportPoint.
            StartCoroutine(lerpTeleporterBack(BackPoint, TeleportPoint));
        }

        playerFloor();
    }

    /// <summary>
    /// Speed eases down by 3 per second while currentStunTime is under stunTime and above
    /// stunPlayerSpeed, then eases back up; the stun ends once speed is back at
    /// prevPlayerSpeed, so it overshoots by at most one frame's step. Example with defaults: from
    /// 12 to 0.75 takes about 3.75 s, longer than the 1.5 s stun, so speed stops near 7.5 before
    /// recovering.
    /// </summary>
    private void stunning()
    {
        if (IsStun)
        {
            currentStunTime += Time.deltaTime;

            if (currentStunTime < stunTime && speed > stunPlayerSpeed)
            {
                speed -= 3f*Time.deltaTime;
            }

            if (currentStunTime > stunTime && speed < prevPlayerSpeed)
            {
                speed += 3f*Time.deltaTime;
            }
            else if (currentStunTime > stunTime && speed >= prevPlayerSpeed)
            {
                IsStun = false;
                currentStunTime = 0f;
            }
        }
    }

    /// <summary>
    /// Example: at y = 4 with the default threshold of 3.35 the enemy is told FloorB; at y = 2 it
    /// is told FloorA.
    /// </summary>
    private void playerFloor()
    {
        if (transform.position.y > yValueFloorChange)
        {
            enemyRef.PlayerFloor = "FloorB";
        }
        else
        {
            enemyRef.PlayerFloor = "FloorA";
        }
    }
    /// <summary>
    /// The view narrows only when the enemy is chasing and is closer than its proximityIdle
    /// distance. With t = deltaTime × 5 at 60 fps (about 0.083), each frame closes about 8% of the
    /// gap, so 60 toward 50 first becomes about 59.17.
    /// </summary>
    private void fovChange()
    {
        if (enemyRef.IsChasing) { isChased = true; }
        else { isChased = false; }

        float targetFOV = isChased && enemyRef.distanceFromPlayer < enemyRef.proximityIdle ? chasedFOV : normalFOV;

        mainCam.fieldOfView = Mathf.Lerp(mainCam.fieldOfView, targetFOV, Time.deltaTime * fovChangeSpeed);
    }

    private void movement()
    {
        float x = inputManager.MoveInput.x;
        float z = inputManager.MoveInput.y;
        // moveDir is not normalized here, so its length is whatever length MoveInput has.
        Vector3 moveDir = x * transform.right + z * transform.forward;

        //Sucks but shouldnt matter 
        if (moveDir.magnitude != 0 && !IsHiding)
        {
            IsMoving = true;
        }
        else
        {
            // The player's audio source is unmuted on every frame without movement.
            soundMan.PlayerSource.mute = false;
            IsMoving = false;
        }
        if (IsHiding)
        {
            IsMoving = false;
        }

        //Sprint
        if (!DisableSprinting && PlayerInputManager.Instance.SprintTriggered && moveDir.magnitude != 0)      //Check if sprint is pressed while moving
        {
            // Starting a sprint needs stamina above the minimum percentage (above 50 of 100 with
            // the defaults), but an ongoing sprint continues below that until
            // StaminaBar.zeroStamina clears IsSprinting at 0.
            if (staminaBar.Stamina > staminaBar.MaxStamina * (staminaBar.minStaminaPercentage / 100) || IsSprinting)
            {
                // Sprint needs some forward input: pure strafing (z = 0) and full backward (z =
                // -1) fall through to walking, while partial values such as -0.5 still sprint.
                if (z != 0 && z != -1)
                {
                    IsSprinting = true;
                    
                    Controller.Move(moveDir * sprintSpeed * Time.deltaTime);        //Apply sprint
                    
                    staminaBar.DecreaseStamina();
                    
                    // Returning skips the DelayAdder call at the end, so the delay timer is not
                    // started while sprinting.
                    return;
                }
            }
            // Sprint is pressed but not allowed, so the player walks at normal speed and stamina
            // starts refilling.
            IsSprinting = false;
            Controller.Move(moveDir * speed * Time.deltaTime);
            staminaBar.IncreaseStamina();
            staminaBar.DelayAdder();
        }
        else
        {
            IsSprinting = false;
            Controller.Move(moveDir * speed * Time.deltaTime);
            staminaBar.IncreaseStamina();
        }

        //Regenerate stamina only when not sprinting
        if (!IsSprinting)
        {
            // Called every non-sprinting frame; DelayAdder itself starts the timer only when one
            // is needed.
            staminaBar.DelayAdder();
        }
    }

    private void spamPrevention()
    {
        if (!CanInteract)
        {
            spamTimer += Time.deltaTime;

            if (spamTimer > spamCooldown)
            {
                CanInteract = true;
                spamTimer = 0f;
            }
        }
    }

    private void gravityApply()
    {
        // With -9.81 at 60 fps, velocity.y drops by about 0.16 per frame, and Move is given
        // velocity × deltaTime, so falling speeds up over time.
        velocity.y += gravity * Time.deltaTime;
        Controller.Move(velocity * Time.deltaTime);
    }

    private void jumping()
    {
        // velocity.y becomes the square root of jump, which is 2 for the default 4.
        if (Input.GetButtonDown("Jump") && isGrounded)
        {
            velocity.y = 0f;
            velocity.y = Mathf.Sqrt(jump);
        }
    }

    /// <summary>
    /// Shaking takes priority over walking. The walking bob advances timer by 14 radians per
    /// second, about 0.45 s per cycle, and moves the camera and hands ±0.05 around their rest
    /// heights. The animator stays off while the script writes these positions and is switched back
    /// on only once the player is idle.
    /// </summary>
    private void checkForHeadbobTrigger()
    {
        if(isShaking)
        {
            anim.enabled = false;
            timer += Time.deltaTime * shakeBobbingSpeed;
            mainCam.transform.localPosition = new Vector3(mainCam.transform.localPosition.x,
                                                         defaultPosY + Mathf.Sin(timer) * shakeBobbingAmount,
                                                         mainCam.transform.localPosition.z);

            handPlaceholder.transform.localPosition = new Vector3(handPlaceholder.localPosition.x,
                                                                defaultPosYHands + Mathf.Sin(timer) * shakeBobbingAmount,
                                                                handPlaceholder.localPosition.z);
            return;
        }
        if (IsMoving)
        {
            anim.enabled = false;

            timer += Time.deltaTime * walkingBobbingSpeed;
            mainCam.transform.localPosition = new Vector3(mainCam.transform.localPosition.x,
                                                         defaultPosY + Mathf.Sin(timer) * bobbingAmount,
                                                         mainCam.transform.localPosition.z);

            handPlaceholder.transform.localPosition = new Vector3(handPlaceholder.localPosition.x,
                                                                defaultPosYHands + Mathf.Sin(timer) * bobbingAmount,
                                                                handPlaceholder.localPosition.z);
        }
        else
        {
            // When idle, the camera and hands ease back toward their rest heights instead of
            // snapping there.
            mainCam.transform.localPosition = new Vector3(mainCam.transform.localPosition.x,
                                                          Mathf.Lerp(mainCam.transform.localPosition.y,
                                                            defaultPosY,Time.deltaTime*walkingBobbingSpeed),
                                                          mainCam.transform.localPosition.z);

            handPlaceholder.transform.localPosition = new Vector3(handPlaceholder.localPosition.x,
                                                          Mathf.Lerp(handPlaceholder.transform.localPosition.y,
                                                            defaultPosYHands, Time.deltaTime * walkingBobbingSpeed),
                                                          handPlaceholder.localPosition.z);
            anim.enabled = true;
        }
    }

    /// <summary>
    /// Shakes for 2 s. A second call schedules another ShakeDisable, so shaking still ends 2 s
    /// after the first call.
    /// </summary>
    public void ShakeEnable()
    {
        isShaking = true;
        Invoke("ShakeDisable", 2f);
    }
    private void ShakeDisable()
    {
        isShaking = false;
    }

    /// <summary>
    /// Moves one lerp step per call; Update restarts it every frame while hiding, which forms the
    /// smooth glide. hideYaw is captured once per hide, guarded by isHideYawRecorded, after half
    /// a second.
    /// </summary>
    IEnumerator lerpTeleporter(Transform endPos, Transform backPt)
    {
        ProximityLight.SetActive(false);
        TpScriptRef = endPos.GetComponentInParent<TPScript>();

        // With hideSpeed 10 at 60 fps each step covers about 17% of the remaining distance, so the
        // glide slows as it nears the spot.
        transform.position = Vector3.Lerp(transform.position, endPos.position, Time.deltaTime * hideSpeed);

        transform.rotation = Quaternion.Slerp(transform.rotation,
                                           Quaternion.LookRotation(backPt.transform.position - gameObject.transform.position),
                                           5f * Time.deltaTime);
        // The camera is aimed straight at BackPoint while hidden.
        mainCam.transform.forward = (backPt.transform.position - mainCam.transform.position);
        

        yield return new WaitForSeconds(0.5f);

        if (!isHideYawRecorded)
        {
            hideYaw = transform.rotation.eulerAngles.y;
            isHideYawRecorded = true;
        }

    }

    /// <summary>
    /// MoveTowards' step is elapsedTime / 0.5, so it is 0 on the first frame and grows every frame,
    /// about 0.033 on the second at 60 fps. The loop ends on exact equality, which MoveTowards
    /// reaches once the step covers the remaining distance. The rotation is applied in one step
    /// after arrival.
    /// </summary>
    IEnumerator lerpTeleporterBack(Transform endPos, Transform backPt)
    {
        teleportingBack = true;

        Quaternion targetRot = Quaternion.LookRotation(endPos.position - backPt.position);
        targetRot.x = 0;
        targetRot.z = 0;

        float rotationDuration = 0.5f;
        float elapsedTime = 0;

        while (transform.position != endPos.position)
        {
            transform.position = Vector3.MoveTowards(transform.position, endPos.position, elapsedTime / rotationDuration);
            elapsedTime += Time.deltaTime;
            ProximityLight.SetActive(true);
            yield return null;
        }

        transform.rotation = targetRot;

        // Marks the hide spot found in lerpTeleporter as near, then clears the flags so the next
        // hide records a new yaw and can exit again.
        TpScriptRef.IsNear = true;
        IsGettingOut = false;
        IsHiding = false;
        isHideYawRecorded = false;
        teleportingBack = false;
    }

    /// <summary>
    /// The object is switched off before moving because an active CharacterController would
    /// override a direct position change.
    /// </summary>
    public void ProgressiveRestart()
    {
        gameObject.SetActive(false);
        gameObject.transform.position = PlayerStartPoint;
        gameObject.SetActive(true);
    }

    private void mouseDisablerConditions()
    {
        if (isPlayingVid) { mainCam.GetComponent<MouseLook>().enabled = false; }
        else { mainCam.GetComponent<MouseLook>().enabled = true; }
    }

    /// <summary>
    /// Uses the spawn point chosen from Lives in Update, then restores the starting rotation and
    /// fills stamina.
    /// </summary>
    public void PlayerResetPos()
    {
        gameObject.SetActive(false);
        gameObject.transform.position = playerSpawnpt.position;
        gameObject.SetActive(true);

        transform.rotation = initialRotation;
        staminaBar.Stamina = staminaBar.MaxStamina;
    }

    /// <summary>
    /// Runs on every controller hit, walls included; any tag not listed falls back to Ground.
    /// </summary>
    private void OnControllerColliderHit(ControllerColliderHit hit)
    {
        if (hit.collider.tag == "Cave") { SoundManager.Instance.SurfaceType = "Cave"; return; }
        if (hit.collider.tag == "Mud") { SoundManager.Instance.SurfaceType = "Mud"; return; }
        if (hit.collider.tag == "Dirt") { SoundManager.Instance.SurfaceType = "Dirt"; return; }
        if (hit.collider.tag == "Courtyard") { SoundManager.Instance.SurfaceType = "Courtyard"; return; }
        if (hit.collider.tag == "Ground") { SoundManager.Instance.SurfaceType = "Ground"; return; }
        SoundManager.Instance.SurfaceType = "Ground";
    }
}
