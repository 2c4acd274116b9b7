/*
 * Runs what happens when the enemy catches the player, and the respawn that follows. EnemyKilling
 * handles a catch in the open: after 0.3 seconds, videoPlayerforKill calls the live system's video
 * player, pauses audio, takes a life and saves the catch count. EnemyKillingHide handles a catch
 * inside a bed or cupboard. It sets a flag that Update reads to walk the enemy agent to the hiding
 * point, a peek animation then starts, and BedKillingReset or CupboardKillingReset finish the
 * death. The isEnemyKill flag blocks repeat catches and isPlayerDie blocks repeat resets;
 * EnemyPlayerActivator clears both for the next life.
 */
using UnityEngine;
using UnityEngine.Playables;

// ReSharper disable once CheckNamespace
public class PlayerDeathManager : MonoBehaviour
{
    private SoundManager soundManager;

    [SerializeField] private PlayerMovement player;
    [SerializeField] private Enemy enemyref;
    [SerializeField] private PauseMenuAndRecipeManager pauseMenu;
    [SerializeField] private GameObject kamla;
    [SerializeField] private GameObject playerGameObject;

    private LiveSystem liveSystem;
    private UIManager ui;
    private RandomGenManager randomGenMan;
    private Animator enemyAnimator;

    private bool isPlayerDie;
    public bool isEnemyKill;
    private bool isReachedPoint;
    private bool isInBed;
    private bool isInCupboard;
    
    // Start is called before the first frame update
    void Start()
    {
        soundManager = SoundManager.Instance;
        liveSystem = GameManager.Instance.livesystem;
        randomGenMan = GameManager.Instance.RandomGenMan;
        ui = UIManager.Instance;
        enemyAnimator = enemyref.GetComponent<Animator>();
    }

    //called when  player  is caputured while kill
    public void EnemyKilling()
    {
        // Both catch entry points return here on a second call, so overlapping triggers during one
        // catch are ignored until EnemyPlayerActivator clears the flag.
        if (isEnemyKill)
        {
            return;
        }

        isEnemyKill = true;

        //turn off suitcasemachanic
        if (GameManager.Instance.SuitcaseCamSwitchRef.IsInSuitcaseMode)
        {
            GameManager.Instance.SuitcaseCamSwitchRef.KillModeDetect();
        }

        GameManager.Instance.Player.IsInCourtyard = false;

        textOnDeath();

        ItemManager.Instance.DropItems();
        // Invoke looks the method up by name on this component, so videoPlayerforKill runs 0.3
        // seconds after the catch rather than in the same frame.
        Invoke(nameof(videoPlayerforKill), 0.3f);
    }

    public void EnemyKillingHide(string hiddenObjectName)
    {
        if (isEnemyKill)
        {
            return;
        }

        isEnemyKill = true;

        enemyref.isHidingKill = true;

        //suitcase kill mode false
        if (GameManager.Instance.SuitcaseCamSwitchRef.IsInSuitcaseMode)
        {
            GameManager.Instance.SuitcaseCamSwitchRef.KillModeDetect();
        }

        GameManager.Instance.Player.IsInCourtyard = false;

        textOnDeath();
        ui.CrosshairColor(Color.white);
        player.TpScriptRef.IsHideKilling = true;


        // Cupboard and bed set different flags that Update polls; any other name gets only the
        // shared steps above, with neither flag set.
        if (hiddenObjectName == "Cupboard")
        {
            isInCupboard = true;
            return;
        }

        if (hiddenObjectName == "Bed")
        {
            isInBed = true;
        }
    }


    // Update is called once per frame
    void Update()
    {
        BedKillActivation();
        CupboardKillActivation();
    }

    private void textOnDeath()
    {
        ui.TextActivate("");
        ui.TextDeactivate();
    }

    void BedKillActivation()
    {
        if (isInBed)
        {
            // Re-issued every frame while the flag is set. A stoppingDistance of 0 makes the agent
            // walk onto BPoint itself, and once it is within 1.2 units the peek fires, which
            // clears the flag and ends this steering.
            enemyref.Agent.SetDestination(player.TpScriptRef.BPoint.position);
            enemyref.Agent.speed = 2f;
            enemyref.Agent.stoppingDistance = 0f;

            if (Vector3.Distance(player.TpScriptRef.BPoint.position, enemyref.transform.position) < 1.2f)
            {
                peekUnderBed();
            }
        }
    }

    void peekUnderBed()
    {
        isInBed = false;
        // This runs once, so the player is turned all the way toward the point.
        player.transform.rotation = Quaternion.LookRotation(player.TpScriptRef.BPoint.position - player.transform.position);
        // Random.Range with int arguments excludes the upper bound, so this parameter gets 0 or 1.
        enemyAnimator.SetInteger("isPeekingUnderBed", Random.Range(0, 2));
        enemyAnimator.SetBool("PeekUnderBed", true);
    }

    void CupboardKillActivation()
    {
        if (isInCupboard)
        {
            enemyref.Agent.SetDestination(player.TpScriptRef.BPoint.position);
            enemyref.Agent.speed = 2f;
            enemyref.Agent.stoppingDistance = 0f;

            // The cupboard uses a wider trigger radius of 1.4 units; otherwise this matches the
            // bed path.
            if (Vector3.Distance(player.TpScriptRef.BPoint.position, enemyref.transform.position) < 1.4f)
            {
                peekInCupboard();
            }
        }
    }

    void peekInCupboard()
    {
        isInCupboard = false;
        player.transform.rotation = Quaternion.LookRotation(player.TpScriptRef.BPoint.position - player.transform.position);
        enemyAnimator.SetBool("OpenDrawer", true);
    }

    public void CupboardKillingReset()
    {
        player.IsGettingOut = false;
        enemyref.isHidingKill = false;
        enemyref.IsInHidingRoomEnemy = false;
        ItemManager.Instance.DropItems();
        // PlayerDying is guarded by isPlayerDie, so a second reset in the same death skips the
        // spawn and item reset.
        PlayerDying();

        player.HiddenInObjectAnimator.SetBool("isKilling", false);
        player.HiddenInObjectAnimator.SetBool("isHiding", false);
        enemyAnimator.SetBool("OpenDrawer", false);
    }

    public void BedKillingReset()
    {
        player.IsGettingOut = false;
        enemyref.isHidingKill = false;
        enemyref.IsInHidingRoomEnemy = false;
        ItemManager.Instance.DropItems();
        PlayerDying();
        enemyAnimator.SetBool("PeekUnderBed", false);
    }

    public void EnemyPlayerActivator()
    {
        // Any exception from KillWorkDisabler is discarded, so the rest of the respawn still runs.
        try
        {
            player.TpScriptRef.KillWorkDisabler();
        }
        catch
        {
        }
        
        kamla.SetActive(true);
        player.IsHiding = false;
        enemyref.IsInHidingRoomEnemy = false;

        playerGameObject.SetActive(true);

        GameManager.Instance.hangingBellManager.SpawnBells();
        player.PlayerResetPos();

        // Clearing both flags re-arms EnemyKilling, EnemyKillingHide and PlayerDying for the next
        // catch.
        isPlayerDie = false;
        isEnemyKill = false;

        liveSystem.InitializeVideo();
        ui.FadeInObject.SetActive(true);
        ui.FadeInObject.GetComponent<PlayableDirector>().Play();

        // kamla was enabled above for this respawn and is turned off again when the player has
        // exactly one or two lives left.
        if (player.Lives == 1 || player.Lives == 2)
        {
            kamla.SetActive(false);
        }
    }

    public void videoPlayerforKill()
    {
        GameManager.Instance.livesystem.videoPlayerFunc();
        soundManager.AllAudioSourcePause();
        // Each open catch takes one life, refreshes the pause menu display and saves the
        // incremented catch count before the achievement check reads it.
        player.Lives--;
        pauseMenu.LivesUpdate();
        JsonSaveSystem.CurrentSettings.KamlaCatchCount++;
        JsonSaveSystem.SaveToJson();
        GameManager.Instance.flowManager.SpawnEventActivate = true;
        Invoke(nameof(KamlaDisable),0.1f);
        UnrelentingAchievement();
    }

    private void KamlaDisable()
    {
        kamla.SetActive(false);
    }

    public void PlayerDying()
    {
        if (isPlayerDie)
        {
            return;
        }

        // Spawn points are refilled before items are placed because SpawnObjects consumes spawn
        // points as it assigns them.
        isPlayerDie = true;
        ui.FadeInObject.SetActive(false);
        randomGenMan.ResetSpawnPoints();
        randomGenMan.ResetItems();
    }

    public void UnrelentingAchievement()
    {
        // The test is strictly greater: with a constant of 10 the 11th catch unlocks it, and every
        // later catch repeats the save and unlock call.
        if (JsonSaveSystem.CurrentSettings.KamlaCatchCount > GlobalConstants.UNRELENTINGCATCHCOUNT)
        {
            JsonSaveSystem.CurrentSettings.Unrelenting = true;
            JsonSaveSystem.SaveToJson();
            GameManager.Instance.Steam.UnlockAchievement("Unrelenting");
        }
    }
}
