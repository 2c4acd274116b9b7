/*
 * Makes an object a hiding spot. Each frame it checks the player's distance. When the player comes
 * within distanceRequired, it hands the player its teleport, back and chase points and its
 * animator, and while the player is near, interact either hides them or starts getting out. Hiding
 * locks mouse look and the crosshair and lights a bed or cupboard; getting out reverses this. The
 * outline shows while the enemy chases or heads to a target. An enemy kill or a hide kill resets
 * the spot's prompt, light and outline.
 */
using UnityEngine;

public class TPScript : Lookable
{
    private PlayerMovement player;
    private Enemy enemy;
    private UIManager ui;
    /// <summary>
    /// Radius in world units. At exactly this distance neither branch of distanceCalculator fires,
    /// and IsNear keeps its value.
    /// </summary>
    [SerializeField] private float distanceRequired = 2f;

    public bool IsNear = false;
    public Transform TpPoint;
    public Transform BPoint;
    public Transform ChasePoint;
    [SerializeField] private string objectName;
    [HideInInspector] private Animator objectAnim;

    [SerializeField] private AudioSource sfxSource;
    [SerializeField] private AudioClip hidingSound;
    [SerializeField] private AudioClip gettingOutSound;
    [SerializeField] private GameObject pointLight;
    private Outline outline;
    public bool IsHideKilling;
    private bool outlineActive;
    /// <summary>
    /// Stops the five-second reset from being scheduled again on every frame while IsHideKilling
    /// stays true.
    /// </summary>
    private bool hideKillResetQueued;

    private void Start()
    {
        player = GameManager.Instance.Player;
        ui = UIManager.Instance;
        enemy = GameManager.Instance.EnemyRef;
        objectAnim = GetComponent<Animator>();
        outline = GetComponent<Outline>();
        outline.enabled = false;
    }

    private void Update()
    {
        distanceCalculator();
        if (IsNear)
        {
            isHidingTrigger();
        }
        // This repeats on every frame while the enemy is killing, so the spot stays dark and shows
        // no prompt.
        if (GameManager.Instance.EnemyRef.IsKilling)
        {
            IsNear = false;
            ui.IdleCrossHair();
            pointLight.SetActive(false);
            outline.enabled = false;
            ui.CrosshairEnable();
        }
        if (IsHideKilling)
        {
            ui.IdleCrossHair();
            // One reset is queued per hide kill; it clears the flag.
            if (!hideKillResetQueued)
            {
                hideKillResetQueued = true;
                Invoke("hideKillReset", 5f);
            }
        }
        // outlineActive holds the last state that was applied, so outline.enabled changes only on
        // transitions.
        if (enemy.IsChasing || enemy.IsInGoTo)
        {
            if (outlineActive == false)
            {
                outlineActive = true;
                outline.enabled = true;
            }
        }
        else if (outlineActive == true && !enemy.IsChasing && !enemy.IsInGoTo)
        {
            outlineActive = false;
            outline.enabled = false;
        }
    }
    /// <summary>
    /// Runs five seconds after a hide kill starts. It clears the queue flag so that a later hide
    /// kill can schedule it again.
    /// </summary>
    private void hideKillReset()
    {
        hideKillResetQueued = false;
        IsHideKilling = false;
        IsNear = false;
        ui.IdleCrossHair();
        pointLight.SetActive(false);
        outline.enabled = false;
        outlineActive = false;
        ui.CrosshairEnable();
    }
    /// <summary>
    /// Does the same reset as hideKillReset but leaves IsHideKilling and the queue flag untouched.
    /// </summary>
    public void KillWorkDisabler()
    {
        IsNear = false;
        ui.IdleCrossHair();
        pointLight.SetActive(false);
        outline.enabled = false;
        outlineActive = false;
        ui.CrosshairEnable();
    }



    private void distanceCalculator()
    {
        float distance = Vector3.Distance(gameObject.transform.position, player.transform.position);

        // The points are written to the player only on the frame the player comes near. If several
        // spots are close together, each overwrites them on its own entry, and the last one
        // entered wins.
        if (distance < distanceRequired && !IsNear)
        {
            IsNear = true;
            player.TeleportPoint = TpPoint;
            player.BackPoint = BPoint;
            player.ChasePoint = ChasePoint;
            player.HiddenInObjectAnimator = objectAnim;
        }
        else if (distance > distanceRequired && IsNear == true)
        {
            IsNear = false;
            ui.IdleCrossHair();
        }
    }

    private void uncatchableAchievementCheck()
    {
        // A hide counts toward the achievement only during a chase and while the enemy is outside
        // the hiding room.
        if (enemy.IsChasing && !enemy.IsInHidingRoomEnemy)
            player.HideCountWhileChase++;
        // Because the test is for equality, the unlock fires on the hide that reaches the count
        // and not on later ones.
        if (player.HideCountWhileChase == GlobalConstants.UNCATCHABLECOUNT)
        {
            JsonSaveSystem.CurrentSettings.Uncatchable = true;
            JsonSaveSystem.SaveToJson();
            GameManager.Instance.Steam.UnlockAchievement("Uncatchable");
        }
    }

    private void isHidingTrigger()
    {
        // Hiding also needs the enemy at least 2.5 units away and the player looking at this
        // object. Both branches need CanInteract, which this script only ever clears.
        if (player.IsHiding == false && player.CanInteract == true && PlayerInputManager.Instance.InteractTriggered && isRayLooking && Vector3.Distance(player.gameObject.transform.position, enemy.gameObject.transform.position) >= 2.5f)
        {
            uncatchableAchievementCheck();
            player.IsHiding = true;
            player.CanInteract = false;
            player.HiddenInObjectName = objectName;
            player.GetComponentInChildren<MouseLook>().enabled = false;
            sfxSource.PlayOneShot(hidingSound);
            ui.IdleCrossHair();
            ui.CrosshairDisable();
            // Only the names "Bed" and "Cupboard" light the spot, and a cupboard also plays its
            // hiding animation. Any other name gets neither.
            if (objectName == "Bed")
            {
                pointLight.SetActive(true);
            }
            if (objectName == "Cupboard")
            {
                objectAnim.SetBool("isHiding", true);
                pointLight.SetActive(true);
            }
        }
        else if (player.IsHiding == true && player.CanInteract == true && PlayerInputManager.Instance.InteractTriggered && !GameManager.Instance.EnemyRef.IsKilling && !GameManager.Instance.EnemyRef.isHidingKill)
        {
            // Getting out only sets IsGettingOut. IsHiding stays true here, so the early return
            // below still skips the crosshair logic on this frame.
            player.IsGettingOut = true;
            player.CanInteract = false;
            // Clears the inherited look flag, so the spot is not treated as looked at until that
            // flag is set again.
            isRayLooking = false;
            player.GetComponentInChildren<MouseLook>().enabled = true;
            sfxSource.PlayOneShot(gettingOutSound);
            ui.CrosshairEnable();
            if (objectName == "Bed")
            {
                pointLight.SetActive(false);
            }
            if (objectName == "Cupboard")
            {
                objectAnim.SetBool("isHiding", false);
                pointLight.SetActive(false);
            }
        }
        // While the player is hiding, the crosshair is left disabled and untouched.
        if (player.IsHiding == true)
        {
            return;
        }
        // During a hide kill the crosshair stays idle, even when the player is looking at the
        // spot.
        if (isRayLooking == true && IsHideKilling == false)
        {
            ui.InteractCrosshair();
        }
        else
        {
            ui.IdleCrossHair();
        }
    }
}
