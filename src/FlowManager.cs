/*
 * Drives the level's progression from Update. Each frame it handles pending respawn requests keyed
 * to the player's remaining lives. It also reacts to changes in ItemManager.countItems with
 * per-count environment, audio and enemy changes, and spawns the enemy once a randomized timer
 * runs out. Start reads shared references from GameManager and settings from
 * JsonSaveSystem.CurrentSettings, so GameManager.Awake must run and the settings must be loaded
 * first. Flags hold the shared state: isGameFlowChanging and prevItemCount limit the item-count
 * handler to one run per change, noSpawnCheck keeps the timed spawn to a single firing, and
 * lockedDoorPuzzleCompleted turns the locked-door poll on and off.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Rendering;

public class FlowManager : MonoBehaviour
{
    [Header("References")]
    PlayerMovement player;
    Enemy enemy;
    ItemManager itemMan;
    SoundManager soundMan;
    [SerializeField] DoorLocked OldDoor;
    Suitcase suitcase;
    LiveSystem liveSystem;
    GlassShelf glassShelf;
    Book bookref;
    [SerializeField] Key bookKey;
    StatuePuzzleManager statuePuzzleMan;
    FootStepPuzzleManager footstepPuzzleMan;

    [SerializeField]
    BrickManager brickManager;

    [SerializeField]
    HangingBell hangingBell;

    [SerializeField] InteractablesCommon aarti;

    [SerializeField] InteractablesCommon radio;

    [SerializeField] InteractablesCommon tap;

    [SerializeField] InteractablesTrigger dialphone;
    [SerializeField] InteractablesTrigger fan;
    [SerializeField] InteractablesTrigger rockingChair;
    [SerializeField] InteractablesTrigger tv;

    [SerializeField] RigidbodyFall vase;

    [SerializeField] RigidbodyFall glass;

    [SerializeField] RigidbodyFall statue;

    [SerializeField] RigidbodyFall scaryChair;

    [SerializeField] BulbBlast bulbBlast;

    [SerializeField] KamlaCrawlJumpScare kamlaCrawl;

    [SerializeField] RandomRunManager randomRunManager;

    [SerializeField] ItemDetectForWallSlide wallSlide;

    [SerializeField] ObstacleSpawner obstacleSpawner;

    [SerializeField] PauseMenuAndRecipeManager pauseMenu;

    [Header("SpawnEvents")]
    public bool SpawnEventActivate;
    [SerializeField] GameObject brickPuzzleActivate;
    [SerializeField] GameObject kamlaGameObject;
    [SerializeField] GameObject kamlaPeekEvent;
    [SerializeField] GameObject kamlaCrawlEvent;
    [SerializeField] GameObject lockedDoor;
    [SerializeField] GameObject umbrella;
    [SerializeField] GameObject normalDoor;
    [SerializeField] GameObject lockedDoorInverse;
    /// <summary>
    /// Starts true so lockedDoorPuzzle is not polled. secondSpawnRoom sets it false, and
    /// lockedDoorPuzzle sets it back once OldDoor reports unlocked.
    /// </summary>
    private bool lockedDoorPuzzleCompleted = true;
    [SerializeField] Transform kamlaNewPos;
    [SerializeField] Transform kamlaCavePos;
    [SerializeField] GameObject caveEnable;
    [SerializeField] GameObject kamlaIntroEvent;
    [SerializeField] GameObject hangingBellSystem;
    [SerializeField] Transform courtyardLocation;
    [SerializeField] GameObject nazarBattu;
    [SerializeField] GameObject ganeshJiMurti;
    [SerializeField] GameObject kamlaCreepyPhoto;
    [SerializeField] GameObject thunderJumpscare;
    [SerializeField] CupboardFall cupboardFall;

    // for time based spawning
    [Header("Player Spawn Point")]
    [SerializeField]
    private Transform spawnPointCave;
    [SerializeField]
    private Transform[] initialSpawnPoints;
    /// <summary>
    /// Chosen by farSpawnChanger just before the timed spawn, and read for the enemy's position
    /// right after.
    /// </summary>
    private Transform FarSpawn;
    /// <summary>
    /// Last countItems value seen by gameFlowChanger. A mismatch re-arms isGameFlowChanging, so the
    /// new count is handled on the following frame.
    /// </summary>
    private float prevItemCount;

    [Header("GameFlow Essentials")]
    bool isGameFlowChanging = true;
    /// <summary>
    /// Seconds of startTime before timeBasedSpawner spawns the enemy. Start always overwrites the
    /// inspector value with a random draw.
    /// </summary>
    [SerializeField] float kamlaSpawnTime = 240f;

    // for gameflow events

    [Header("GameFlow Door Config")]
    [SerializeField] GameObject kamlaLockedDoors;
    [SerializeField] GameObject kamlaUnlockedDoors;
    [SerializeField] GameObject kamlaFaintCrying;
    [SerializeField] GameObject kamlaCreepyDoor;
    [SerializeField] GameObject creepyDoorReplacement;
    [SerializeField] GameObject smashDoor;
    private bool isSmashDoorSpawned;

    public int keyUsed;
    [Header("Audio Clips")]
    [SerializeField] AudioClip kamlaSpawnAfterSecondItemSound;
    [Header("Audio Clips")]
    [SerializeField] AudioClip kamlaGrunt;
    [Header("Audio Clips")]
    [SerializeField] AudioClip kamlaScream;

    [Header("Global Volume Changes")]
    [SerializeField] VolumeProfile mainHaveliProfile;
    [SerializeField] VolumeProfile lastItemProfile;
    [SerializeField] Volume globalVolume;
    [Header("NightmareModeSpecific")]
    [SerializeField] VolumeProfile onChaseProfile;
    [SerializeField] Light kamlaFaceLight;

    [Header("Jumpscare")]
    [SerializeField] List<GameObject> jumpscaresList = new List<GameObject>();
    [SerializeField] List<GameObject> kamlaJumpscaresList = new List<GameObject>();
    /// <summary>
    /// Number of random jumpscares jumpscareSpawner activates. Start sets it to 5 or 8 from
    /// isOnceDead, replacing this default.
    /// </summary>
    [SerializeField] float jumpscaresFrequency = 4f;

    [Header("Active Objective Panel")]
    [SerializeField] ActiveObjectivePanel activeObjectivePanel;

    [Header("Time")]
    [SerializeField]
    float startTime;
    /// <summary>
    /// Once true, timeBasedSpawner never fires again. The timed spawn sets it, and so does
    /// KamlaSpawnPrepare, so any earlier spawn also cancels the timer.
    /// </summary>
    bool noSpawnCheck;
    [Header("Normal Mode and Nightmare Timer")]
    float gameTimer;

    // Start is called before the first frame update
    void Start()
    {
        // Timers restart at zero, and the spawn delay is first drawn between 360 and 480 seconds.
        // The isOnceDead branch below may replace that delay.
        startTime = 0f;
        gameTimer = 0f;
        kamlaSpawnTime = Random.Range(360f, 480f);
        // Reads the GameManager singleton, which sets Instance in its Awake, so these references
        // are available by Start.
        player = GameManager.Instance.Player;
        enemy = GameManager.Instance.EnemyRef;
        itemMan = ItemManager.Instance;
        suitcase = GameManager.Instance.SuitcaseCamSwitchRef;
        liveSystem = GameManager.Instance.livesystem;
        glassShelf = GameManager.Instance.GlassShelfRef;
        bookref = GameManager.Instance.BookRef;
        statuePuzzleMan = GameManager.Instance.statueManager;
        footstepPuzzleMan = GameManager.Instance.footstepManager;
        soundMan = SoundManager.Instance;
        // Seeding prevItemCount with the current count means the first frame does not see a
        // spurious change.
        prevItemCount = itemMan.countItems;
        umbrella.SetActive(false);
        hangingBellSystem.SetActive(false);
        nazarBattu.SetActive(false);
        ganeshJiMurti.SetActive(false);

        creepyDoorReplacement.SetActive(false);
        kamlaCreepyDoor.SetActive(true);
        smashDoor.SetActive(false);
        // A player who has died before gets 5 pre-placed jumpscares; a fresh run gets 8.
        if (JsonSaveSystem.CurrentSettings.isOnceDead)
        {
            jumpscaresFrequency = 5;
        }
        else
        {
            jumpscaresFrequency = 8;
        }
        // Nightmare mode only hides the jumpscares; otherwise a random subset is activated.
        if (JsonSaveSystem.CurrentSettings.IsNightmareModeActive)
        {
            jumpscareDisabler();
        }
        else
        {
            jumpscareSpawner();
        }
        kamlaSpeedAdjustment();
        // Marks the run as in progress and writes the settings file right away.
        JsonSaveSystem.CurrentSettings.isContinueActive = true;
        JsonSaveSystem.SaveToJson();
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
        // Both branches hide the enemy, show the enemy jumpscare pictures and set the find
        // objective. Only a returning player gets a new spawn delay: 0 to 2 seconds if the
        // underground is unlocked, otherwise 180 to 300.
        if (JsonSaveSystem.CurrentSettings.isOnceDead)
        {
            kamlaGameObject.SetActive(false);
            foreach (GameObject g in kamlaJumpscaresList)
            {
                g.SetActive(true);
            }
            activeObjectivePanel.FindKamlaObjective();
            pauseMenu.ObjectiveFindKamla();
            if (JsonSaveSystem.CurrentSettings.isUndergroundUnlocked)
            {
                kamlaSpawnTime = Random.Range(0.0f, 2.0f);
            }
            else
            {
                kamlaSpawnTime = Random.Range(180.0f, 300.0f);
            }
        }
        else
        {
            kamlaGameObject.SetActive(false);
            foreach (GameObject g in kamlaJumpscaresList)
            {
                g.SetActive(true);
            }


            activeObjectivePanel.FindKamlaObjective();
            pauseMenu.ObjectiveFindKamla();
        }

        // Runs after the branches above, so in nightmare mode the pictures they just activated are
        // hidden again.
        if (JsonSaveSystem.CurrentSettings.IsNightmareModeActive)
        {
            foreach (GameObject g in kamlaJumpscaresList)
            {
                g.SetActive(false);
            }
        }

        // to disable kamla jumpscare pictures in nightmare mode
    }

    // Update is called once per frame
    void Update()
    {
        // spawnEvents may hide or move the enemy before gameFlowChanger and timeBasedSpawner act
        // on it in the same frame.
        spawnEvents();
        gameFlowChanger();
        timeBasedSpawner();
        gameTimer += Time.deltaTime;
        // Polled each frame only between secondSpawnRoom and the door being unlocked.
        if (!lockedDoorPuzzleCompleted)
        {
            lockedDoorPuzzle();
        }

        if (JsonSaveSystem.CurrentSettings.IsNightmareModeActive)
        {
            volumeChangeOnChase();
        }

    }

    /// <summary>
    /// Swaps the global volume to the chase profile while the enemy chases or investigates, and
    /// back afterwards. The profile checks make each swap happen once per transition, and a profile
    /// that is neither base nor chase is left alone on entry. Example: with one item left, leaving
    /// a chase restores lastItemProfile rather than mainHaveliProfile. The face light is brighter
    /// during the chase (0.05 against 0.01).
    /// </summary>
    void volumeChangeOnChase()
    {
        if (enemy.IsChasing || enemy.IsInvestigating)
        {
            if (globalVolume.profile == mainHaveliProfile || globalVolume.profile == lastItemProfile)
            {
                globalVolume.profile = onChaseProfile;
                kamlaFaceLight.intensity = 0.05f;
            }
        }
        else if (!enemy.IsChasing && !enemy.IsInvestigating)
        {
            if (globalVolume.profile == onChaseProfile)
            {
                if (itemMan.countItems == 1)
                {
                    globalVolume.profile = lastItemProfile;
                    kamlaFaceLight.intensity = 0.01f;
                }
                else
                {
                    globalVolume.profile = mainHaveliProfile;
                    kamlaFaceLight.intensity = 0.01f;
                }
            }
        }
    }

    /// <summary>
    /// Stores gameTimer as the best time for the active mode only when it is lower than the saved
    /// value. It writes into CurrentSettings without saving; in gameFlowChanger case 0 the save
    /// follows straight after.
    /// </summary>
    void gameCompletionTime()
    {
        if (JsonSaveSystem.CurrentSettings.IsNightmareModeActive)
        {
            if (gameTimer < JsonSaveSystem.CurrentSettings.NightmareModeTimer)
            {
                JsonSaveSystem.CurrentSettings.NightmareModeTimer = gameTimer;
            }
        }
        else
        {
            if (gameTimer < JsonSaveSystem.CurrentSettings.NormalModeTimer)
            {
                JsonSaveSystem.CurrentSettings.NormalModeTimer = gameTimer;
            }
        }

    }
    /// <summary>
    /// Counts startTime up each frame. The first time it passes kamlaSpawnTime, it moves the enemy
    /// to the chosen far spawn point and spawns it with a 100 percent chance. Example: with
    /// kamlaSpawnTime at 400, the frame where startTime goes from 399.99 to 400.01 fires it, and
    /// noSpawnCheck blocks every later frame.
    /// </summary>
    void timeBasedSpawner()
    {
        startTime += Time.deltaTime;
        if (startTime > kamlaSpawnTime && noSpawnCheck == false)
        {
            noSpawnCheck = true;
            farSpawnChanger();
            kamlaGameObject.transform.position = FarSpawn.transform.position;
            kamlaSpawnChance(100.0f);
        }
    }

    /// <summary>
    /// Starts from the first point and compares each later point's distance from the player with
    /// FarSpawn's. An empty initialSpawnPoints array makes index 0 throw.
    /// </summary>
    void farSpawnChanger()
    {
        FarSpawn = initialSpawnPoints[0];
        for (int i = 1; i < initialSpawnPoints.Length; i++)
        {
            if (Vector3.Distance(player.transform.position, initialSpawnPoints[i].transform.position) > Vector3.Distance(
                player.transform.position, FarSpawn.transform.position))
            {
                FarSpawn.position = initialSpawnPoints[i].position;
            }
        }
    }

    /// <summary>
    /// Nightmare mode uses 2.1 idle and 4.1 chase. Otherwise DifficultyIndex 0, 1 and 2 map to
    /// 1.2/3.2, 1.5/3.5 and 2.0/4.0, and any other index keeps the enemy's own speeds. In every
    /// case chase is idle plus 2.
    /// </summary>
    void kamlaSpeedAdjustment()
    {
        if (JsonSaveSystem.CurrentSettings.IsNightmareModeActive)
        {
            enemy.enemySpeedIdle = 2.1f;
            enemy.enemySpeedChase = 4.1f;
        }
        else
        {
            switch (JsonSaveSystem.CurrentSettings.DifficultyIndex)
            {
                case 0:
                    enemy.enemySpeedIdle = 1.2f;
                    enemy.enemySpeedChase = 3.2f;
                    break;
                case 1:
                    enemy.enemySpeedIdle = 1.5f;
                    enemy.enemySpeedChase = 3.5f;
                    break;
                case 2:
                    enemy.enemySpeedIdle = 2.0f;
                    enemy.enemySpeedChase = 4.0f;
                    break;
                default: break;
            }
        }
    }

    /// <summary>
    /// Handles the item count once per change. A case runs while isGameFlowChanging is true, and
    /// cases 1 to 6 clear it. The comparison at the end re-arms the flag whenever countItems moves.
    /// Case 0 does the end-of-run work; case 6 returns to the main look and dialogue.
    /// </summary>
    void gameFlowChanger()
    {
        if (isGameFlowChanging)
        {
            // The count is read into a float and matched against whole-number cases. Only values 0
            // to 6 do anything; for example, 7 falls to default.
            float itemAmount = itemMan.countItems;
            switch (itemAmount)
            {
                // Resets the per-run save flags, records a best time and saves, then runs the life
                // achievement checks.
                case 0:
                    kamlaGameObject.SetActive(false);
                    SoundManager.Instance.EnvironmentSource.pitch = 1;
                    globalVolume.profile = mainHaveliProfile;
                    JsonSaveSystem.CurrentSettings.isOnceDead = false;
                    JsonSaveSystem.CurrentSettings.isUndergroundUnlocked = false;
                    JsonSaveSystem.CurrentSettings.ReadOuterNote = false;
                    gameCompletionTime();
                    JsonSaveSystem.SaveToJson();
                    // An exception from hiding the statue is swallowed, so the achievement checks
                    // below still run.
                    try
                    {
                        ganeshJiMurti.SetActive(false);
                    }
                    catch { }
                    lifeAchievementsAtEnd();
                    break;
                case 1:
                    isGameFlowChanging = false;
                    SoundManager.Instance.EnvironmentSource.pitch = 1.3f;
                    // The last-item profile applies on difficulties 1 and 2, so index 0 keeps the
                    // current look.
                    if (JsonSaveSystem.CurrentSettings.DifficultyIndex != 0)
                    {
                        globalVolume.profile = lastItemProfile;
                    }
                    obstacleSpawner.SpawnPrefab();
                    break;
                case 2:
                    isGameFlowChanging = false;
                    // On difficulty 2 the last-item profile arrives here, one item earlier than in
                    // case 1.
                    if (JsonSaveSystem.CurrentSettings.DifficultyIndex == 2)
                    {
                        globalVolume.profile = lastItemProfile;
                    }
                    soundMan.KamlaDialogue = soundMan.DialogueMoreThanFourItems;
                    // Overrides the chase speed set by kamlaSpeedAdjustment for the rest of the
                    // run.
                    enemy.enemySpeedChase = 3.65f;
                    LanguageManager.GeneralData.kamlaDialogueSubtitle = LanguageManager.GeneralData.DialogueMoreThanFourItemsSubtitle;
                    ganeshJiMurti.SetActive(true);
                    obstacleSpawner.SpawnPrefab();
                    break;
                case 3:
                    isGameFlowChanging = false;
                    obstacleSpawner.SpawnPrefab();
                    cupboardFall.MakingCupboardFall();
                    break;
                case 4:
                    isGameFlowChanging = false;
                    soundMan.KamlaDialogue = soundMan.DialogueTwoToFourItems;
                    LanguageManager.GeneralData.kamlaDialogueSubtitle = LanguageManager.GeneralData.DialogueTwoToFourItemsSubtitle;
                    SoundManager.Instance.EnemyTwoDSoundSource.PlayOneShot(kamlaSpawnAfterSecondItemSound);
                    obstacleSpawner.SpawnPrefab();
                    nazarBattu.SetActive(true);
                    break;
                case 5:
                    isGameFlowChanging = false;
                    creepyKamlaPhotoActivate();
                    SoundManager.Instance.SFXSource.PlayOneShot(kamlaGrunt);
                    // Checked before kamlaSpawnChance activates the enemy, so the scream plays
                    // only when it was not already visible.
                    if (!kamlaGameObject.activeInHierarchy)
                    {
                        SoundManager.Instance.SFXSource.PlayOneShot(kamlaScream);
                    }

                    kamlaSpawnChance(100.0f);
                    enemy.GoToTriggerCalling(courtyardLocation, false);
                    if (JsonSaveSystem.CurrentSettings.IsNightmareModeActive)
                    {
                        // Invoke names the method by string, so renaming kamlaChaseSwitcher breaks
                        // this call without a compile error. The 0.15-second delay puts the switch
                        // after the courtyard order above.
                        Invoke("kamlaChaseSwitcher", 0.15f);
                    }

                    obstacleSpawner.SpawnPrefab();
                    break;
                case 6:
                    isGameFlowChanging = false;
                    globalVolume.profile = mainHaveliProfile;
                    kamlaFaintCrying.SetActive(false);
                    soundMan.KamlaDialogue = soundMan.DialogueBeforeTwoItems;
                    LanguageManager.GeneralData.kamlaDialogueSubtitle = LanguageManager.GeneralData.DialogueBeforeTwoItemsSubtitle;
                    break;
                default: break;
            }
        }
        // Runs every frame, even when no case fired. A new count is handled on the next frame.
        if (prevItemCount != itemMan.countItems)
        {
            isGameFlowChanging = true;
            prevItemCount = itemMan.countItems;
        }
    }


    /// <summary>
    /// Switches the level into its post-spawn state. It hides the intro, peek and crawl events,
    /// swaps the creepy door and locked door for their replacements, and opens the normal door. It
    /// removes the enemy jumpscare pictures and sets noSpawnCheck so the timed spawn cannot fire
    /// afterwards. The crying audio is muted before its object is disabled.
    /// </summary>
    void KamlaSpawnPrepare()
    {
        hangingBellSystem.SetActive(true);
        kamlaIntroEvent.SetActive(false);
        kamlaPeekEvent.SetActive(false);
        kamlaCrawlEvent.SetActive(false);
        creepyDoorReplacement.SetActive(true);
        kamlaCreepyDoor.SetActive(false);
        kamlaFaintCrying.GetComponent<AudioSource>().mute = true;
        kamlaFaintCrying.SetActive(false);
        enemy.ScreamSound();
        lockedDoor.SetActive(false);
        normalDoor.SetActive(true);
        normalDoor.GetComponent<DoorScriptCode>().DoorOpen();
        kamlaJumpscareRemover();
        noSpawnCheck = true;
    }

    /// <summary>
    /// Hides each enemy jumpscare picture and drops the same object from jumpscaresList. The loop
    /// walks kamlaJumpscaresList, so removing from the other list does not disturb it.
    /// </summary>
    void kamlaJumpscareRemover()
    {
        foreach (GameObject jumpscare in kamlaJumpscaresList)
        {
            jumpscare.SetActive(false);
            jumpscaresList.Remove(jumpscare);
        }
    }

    void kamlaChaseSwitcher()
    {
        enemy.KamlaChaseSwitch();
    }
    /// <summary>
    /// Handles one respawn request per SpawnEventActivate, chosen by player.Lives. At 2 lives it
    /// opens the brick puzzle path, restores the normal door and saves isOnceDead. At 1 life it
    /// sends the player to the second room or the cave. Any other count does nothing but still uses
    /// up the request.
    /// </summary>
    void spawnEvents()
    {
        if (SpawnEventActivate)
        {
            SpawnEventActivate = false;
            switch (player.Lives)
            {
                case 1:
                    brickPuzzleActivate.SetActive(false);
                    if (wallSlide.isSlidingComplete == false)
                    {
                        secondSpawnRoom();
                    }
                    else if (wallSlide.isSlidingComplete == true)
                    {
                        // The integer overload excludes 3, giving 0, 1 or 2: one in three picks
                        // the second room, two in three the cave.
                        int randomSpawn = Random.Range(0, 3);
                        if (randomSpawn == 0)
                        {
                            secondSpawnRoom();
                        }
                        else if (randomSpawn >= 1)
                        {
                            caveEnable.SetActive(true);
                            // Replacing the first entry of the player's spawn list makes the cave
                            // the respawn point.
                            player.spawnPointsForPlayer[0] = spawnPointCave;
                            kamlaGameObject.SetActive(false);
                        }
                    }
                    break;
                case 2:
                    brickPuzzleActivate.SetActive(true);
                    kamlaGameObject.SetActive(false);
                    lockedDoor.SetActive(false);
                    umbrella.SetActive(false);
                    normalDoor.SetActive(true);
                    JsonSaveSystem.CurrentSettings.isOnceDead = true;
                    JsonSaveSystem.SaveToJson();
                    break;
                default: break;
            }
        }
    }


    /// <summary>
    /// Hides every entry, then activates jumpscaresFrequency random ones, removing each pick so
    /// none repeats. Example: with 8 picks from a list of 20, 8 distinct entries become active and
    /// 12 stay in the list. The list must hold at least jumpscaresFrequency entries, or indexing
    /// fails once it runs empty.
    /// </summary>
    void jumpscareSpawner()
    {
        jumpscareDisabler();
        for (int i = 0; i < jumpscaresFrequency; i++)
        {
            int rand = Random.Range(0, jumpscaresList.Count);
            jumpscaresList[rand].gameObject.SetActive(true);
            jumpscaresList.Remove(jumpscaresList[rand]);
        }
    }

    void jumpscareDisabler()
    {
        // Unity's null check also matches destroyed objects, so those entries are skipped instead
        // of throwing.
        foreach (GameObject jumpscare in jumpscaresList)
        {
            if (jumpscare != null)
            {
                jumpscare.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Sets up the umbrella room with the inverse locked door. Clearing lockedDoorPuzzleCompleted
    /// starts the per-frame lockedDoorPuzzle poll.
    /// </summary>
    void secondSpawnRoom()
    {
        kamlaGameObject.SetActive(false);
        brickPuzzleActivate.SetActive(false);
        lockedDoor.SetActive(false);
        umbrella.SetActive(true);
        normalDoor.SetActive(false);
        lockedDoorInverse.SetActive(true);
        lockedDoorPuzzleCompleted = false;
    }

    /// <summary>
    /// Disables the enemy, moves it to kamlaCavePos, then re-enables it there.
    /// </summary>
    public void CaveUnlocked()
    {
        kamlaGameObject.SetActive(false);
        kamlaGameObject.transform.position = kamlaCavePos.position;
        kamlaGameObject.SetActive(true);
    }
    /// <summary>
    /// Spawns the enemy when an integer draw from 0 to 99 is below percent: 100 always passes, and
    /// 30 passes on draws 0 to 29. On success it prepares the level, updates the objective panels,
    /// then activates the enemy last.
    /// </summary>
    void kamlaSpawnChance(float percent)
    {
        if (Random.Range(0, 100) < percent)
        {
            KamlaSpawnPrepare();

            GameManager.Instance.Panel.ExorciseKamla();
            // The find objective is disabled only when the panel does not already report the enemy
            // as active.
            if (!activeObjectivePanel.IsKamlaActive)
            {
                activeObjectivePanel.DisableFindKamlaObjective();
            }
            kamlaGameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Once OldDoor is unlocked, it stops the polling, places the enemy at kamlaNewPos with the
    /// enemy SFX volume at zero, and activates it.
    /// </summary>
    void lockedDoorPuzzle()
    {
        if (OldDoor.IsDoorUnlocked)
        {
            lockedDoorPuzzleCompleted = true;

            kamlaGameObject.transform.position = kamlaNewPos.transform.position;
            SoundManager.Instance.EnemySFXSource.volume = 0f;
            kamlaGameObject.SetActive(true);
        }
    }

    /// <summary>
    /// A draw below 30 out of 0 to 99 gives a 30 percent chance to show the photo.
    /// </summary>
    void creepyKamlaPhotoActivate()
    {
        float chance = 30f;
        if (Random.Range(0, 100) < chance)
        {
            kamlaCreepyPhoto.SetActive(true);
        }
    }

    /// <summary>
    /// Each check is independent. The 3-life and 1-life checks cannot both pass, while the ritual
    /// check depends only on the enemy never having chased.
    /// </summary>
    void lifeAchievementsAtEnd()
    {
        deathDefierAchieved();
        atDeathsDoorAchieved();
        thePerfectRitualAchieved();
    }

    void deathDefierAchieved()
    {
        if (player.Lives == 3)
        {
            JsonSaveSystem.CurrentSettings.DeathDefier = true;
            // Marks the save flag and unlocks the matching achievement through the Steam
            // integration.
            GameManager.Instance.Steam.UnlockAchievement("Death_Defier");
        }
    }

    void atDeathsDoorAchieved()
    {
        if (player.Lives == 1)
        {
            JsonSaveSystem.CurrentSettings.AtDeathsDoor = true;
            GameManager.Instance.Steam.UnlockAchievement("At_Deaths_Door");
        }
    }

    void thePerfectRitualAchieved()
    {
        if (!enemy.IsChasedOnce)
        {
            JsonSaveSystem.CurrentSettings.ThePerfectRitual = true;
            JsonSaveSystem.SaveToJson();
            GameManager.Instance.Steam.UnlockAchievement("The_Perfect_Ritual");
        }
    }
}
