/*
 * Holds the level's audio sources and clips and plays them on request or per frame. Awake
 * publishes the component as Instance so other components can fetch it in their Start. Each frame,
 * Update plays footsteps and hiding breaths. Outside outer areas it also fades the enemy go-to
 * loop, crossfades ambience, plays low-stamina breaths and swaps idle sound lists, and
 * terrainSoundChanger then selects footstep clips from SurfaceType, a public string set from
 * outside. Public methods play one-shot effects, enemy loops and dialogue with subtitles, and
 * AllAudioSourcePause and AllAudioSourcePlay pause and resume most sources as a pair.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance;

    [SerializeField] public AudioSource EnemySource, EnemyRandomSource, EnemyDialogueSource, EnemySFXSource;
    [SerializeField] public AudioSource EnemyBreathingSource;
    [SerializeField] public AudioSource PlayerSource, PlayerBreathingSource;
    [SerializeField] public AudioSource EnvironmentSource;
    [SerializeField] public AudioSource CaveAmbienceSource;
    [SerializeField] public AudioSource TempleAmbienceSource;
    [SerializeField] public AudioSource SFXSource;

    [SerializeField] public AudioSource EnemyTwoDSoundSource;
    [SerializeField] public AudioSource EnemyTwoDSFXSoundSource;
    [SerializeField] public AudioSource DoorSoundSource;
    [SerializeField] public AudioSource DialogueSource;

    [SerializeField] public AudioClip EnemyIdleClip;
    [SerializeField] public AudioClip EnemyChaseClip;
    [SerializeField] public AudioClip EnemyInvestigateClip;
    [SerializeField] public AudioClip EnemyKillClip;
    [SerializeField] public AudioClip Ambience;
    [SerializeField] public AudioClip CaveAmbience;
    [SerializeField] public AudioClip FootstepSound;
    [SerializeField] public AudioClip ItemPlaced;
    [SerializeField] public AudioClip doorSound;
    [SerializeField] public AudioClip doorCloseSound;
    [SerializeField] public AudioClip unlockSound;
    [SerializeField] public AudioClip statueMoveSound;
    [SerializeField] public AudioClip enemyChaseSFXSound;
    [SerializeField] public AudioClip clickSoundClip;
    [SerializeField] public AudioClip enemyGoToSFXSound;
    [SerializeField] public AudioClip hangingBellSound;
    [SerializeField] public AudioClip wrongfeedback;
    [SerializeField] public AudioClip HuhCLlip;
    [SerializeField] public AudioClip ObjectRevealSound;
    [SerializeField] public AudioClip dollCollectClip;
    [SerializeField] public AudioClip climbLadder;


    [Header("Idle Sounds")] [SerializeField]
    public AudioClip[] RandomIdleSounds;
    [SerializeField]  private AudioClip[] haveliRandomSounds;
    [SerializeField]  private AudioClip[] caveRandomSounds;

    /// <summary>
    /// Set by the pause pair; while true, EnemyIdleSound leaves EnemySource alone.
    /// </summary>
    private bool isPaused;

    [Header("For Cave")] [SerializeField] private AudioSource[] caveSoundReduceSources;
    /// <summary>
    /// Written by terrainSoundChanger and read by ambienceSwap to choose the cave ambience mix.
    /// </summary>
    private bool caveSwap;

    [Header("Footstep")] private PlayerMovement playerref;
    [SerializeField] private AudioClip[] footstepRandomClips;
    [SerializeField] private AudioClip[] footstepGroundRandomClips;
    [SerializeField] private AudioClip[] footstepCaveRandomClips;
    [SerializeField] private AudioClip[] footstepCourtyardRandomClips;
    [SerializeField] private AudioClip[] footstepMudRandomClips;
    [SerializeField] private AudioClip[] footstepDirtRandomClips;
    /// <summary>
    /// Seconds until the next footstep. It is reset to baseStepMultiplier or sprintStepMultiplier
    /// after each step, giving one step every 0.5 s walking or 0.3 s sprinting with the defaults.
    /// </summary>
    [SerializeField] private float footstepTimer;
    /// <summary>
    /// Surface seen last by randomIdleListSwap, used to detect changes of SurfaceType.
    /// </summary>
    string previousSurfaceType = "Untagged";

    [SerializeField] private float baseStepMultiplier = 0.5f;
    [SerializeField] private float sprintStepMultiplier = 0.3f;
    /// <summary>
    /// Index of the last footstep clip; -1 matches no index, so the first pick is never rerolled.
    /// </summary>
    int lastFootstepIndex = -1;

    [Header("Breathing")] [SerializeField] private AudioClip[] breathingRandomClips;
    [SerializeField] private StaminaBar staminaBar;
    [SerializeField] private float breathingTimer;
    /// <summary>
    /// Used as intervals in seconds: breathingTimer is reset to 2 after a breath and mantraTimer to
    /// 10 after the mantra.
    /// </summary>
    [SerializeField] private float breathingPerSecond = 2f;
    [SerializeField] private float mantraperSecond = 10f;
    
    [Header("Dialogues")] 
    public AudioClip [] KamlaDialogue,DialogueBeforeTwoItems,DialogueTwoToFourItems,DialogueMoreThanFourItems,DialogueHideKill,DialogueInvestigate;
    [Header("Mantra")] [SerializeField] private AudioClip mantra;
    
    /// <summary>
    /// Index of the last Kamla dialogue clip, kept so KamlaDialogueStop passes the matching
    /// subtitle.
    /// </summary>
    private int dialogueNumber;
    private int hideKillAudioNumber;
    private int investigateAudioNumber;
    [SerializeField] private float mantraTimer;
    
    [Header("Other SFX")] 
    private Enemy enemyRef;

    private UIManager ui;
    public bool isChaseSoundOn;
    public bool isGotoSoundOn;
    public bool isGoToSoundOff;
    /// <summary>
    /// 1 while the go-to loop should fade in, 0 while it should fade out.
    /// </summary>
    private float goToVolumeTarget;
    [SerializeField] private bool isOuterArea;
    
    
    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        AmbiencePlayer();
       // Seeding the previous surface with the current one means randomIdleListSwap does nothing
       // until SurfaceType changes, so RandomIdleSounds keeps its inspector value until then.
       previousSurfaceType=SurfaceType;
        // SFXSource keeps playing while AudioListener.pause is set, unlike sources without this
        // flag.
        SFXSource.ignoreListenerPause = true;
        ui = UIManager.Instance;
        if (!isOuterArea)
        {
            // The cave loop starts at volume 0 and ambienceSwap fades it in; in outer areas it is
            // never started and ambienceSwap never runs.
            CaveAmbiencePlayer();
        }

        playerref = GameManager.Instance.Player;
        enemyRef = GameManager.Instance.EnemyRef;
        try
        {
            // Starts the chase loop silent so EnemyChaseSFX can fade it up; any exception here is
            // discarded.
            EnemySFXSource.volume = 0;
        }
        catch
        {
            
        }
    }

    // Update is called once per frame
    void Update()
    {
        walkingSoundManager();
        breathingSoundManager();

        // In outer areas none of these run, so the go-to loop, ambience crossfade, sprint
        // breathing and idle list all stay as they are.
        if (!isOuterArea)
        {
            EnemyGoToSFX();
            EnemyGoToSoundOff();
            ambienceSwap();
            breathingSoundManagerForSprint();
            randomIdleListSwap();
        }

        terrainSoundChanger();
    }

    public void AllAudioSourcePause()
    {
        // The cave-reduced sources and EnemySource are silenced by deactivating their GameObjects
        // rather than pausing them. EnemyDialogueSource, TempleAmbienceSource, SFXSource and
        // DoorSoundSource are not touched and keep playing.
        for (int i = 0; i < caveSoundReduceSources.Length; i++)
        {
            caveSoundReduceSources[i].gameObject.SetActive(false);
        }

        isPaused = true;
        EnemySource.gameObject.SetActive(false);
        EnemyRandomSource.Pause();
        EnemySFXSource.Pause();
        EnemyBreathingSource.Pause();
        PlayerSource.Pause();
        PlayerBreathingSource.Pause();
        EnvironmentSource.Pause();
        CaveAmbienceSource.Pause();
        EnemyTwoDSoundSource.Pause();
        EnemyTwoDSFXSoundSource.Pause();
        DialogueSource.Pause();
    }

    public void AllAudioSourcePlay()
    {
        isPaused = false;
        EnemySource.gameObject.SetActive(true);
        // UnPause resumes each paused source where it stopped; silent ones stay silent.
        EnemyRandomSource.UnPause();
        EnemySFXSource.UnPause();
        EnemyBreathingSource.UnPause();
        PlayerSource.UnPause();
        PlayerBreathingSource.UnPause();
        EnvironmentSource.UnPause();
        CaveAmbienceSource.UnPause();
        EnemyTwoDSoundSource.UnPause();
        EnemyTwoDSFXSoundSource.UnPause();
        DialogueSource.UnPause();
        for (int i = 0; i < caveSoundReduceSources.Length; i++)
        {
            caveSoundReduceSources[i].gameObject.SetActive(true);
        }
    }

    void ambienceSwap()
    {
        // The temple takes priority over the cave: inside the mandir only the temple loop rises,
        // even when caveSwap is set.
        if (playerref.IsInMandir)
        {
            if (TempleAmbienceSource.volume < 0.65f)
            {
                // Volume moves by Time.deltaTime, one unit per second. At 60 fps a volume of 0.64
                // gains about 0.017 and ends near 0.657, so a target can be passed by up to one
                // frame's step.
                TempleAmbienceSource.volume += Time.deltaTime;
            }

            if (EnvironmentSource.volume != 0)
            {
                // AudioSource.volume is clamped to the range 0 to 1, so repeated subtraction
                // settles at exactly 0 and this test then stops it.
                EnvironmentSource.volume -= Time.deltaTime;
            }

            if (CaveAmbienceSource.volume != 0)
            {
                CaveAmbienceSource.volume -= Time.deltaTime;
            }
        }
        else if (caveSwap)
        {
            if (EnvironmentSource.volume != 0)
            {
                EnvironmentSource.volume -= Time.deltaTime;
            }

            if (CaveAmbienceSource.volume < 0.28f)
            {
                CaveAmbienceSource.volume += Time.deltaTime;
            }

            if (TempleAmbienceSource.volume != 0)
            {
                TempleAmbienceSource.volume -= Time.deltaTime;
            }
        }
        else
        {
            if (EnvironmentSource.volume < 0.5f)
            {
                EnvironmentSource.volume += Time.deltaTime;
            }

            if (CaveAmbienceSource.volume != 0)
            {
                CaveAmbienceSource.volume -= Time.deltaTime;
            }

            if (TempleAmbienceSource.volume != 0)
            {
                TempleAmbienceSource.volume -= Time.deltaTime;
            }
        }
    }

    void randomIdleListSwap()
    {
        // Swaps the list once each time the surface changes.
        if (previousSurfaceType!=SurfaceType)
        {
            previousSurfaceType = SurfaceType;
            // Any surface other than Cave, including Mud or Courtyard, selects the haveli list.
            if (SurfaceType=="Cave")
            {
                RandomIdleSounds = caveRandomSounds;
            }
            else
            {
                RandomIdleSounds = haveliRandomSounds;
            }
        }
    }

   public string SurfaceType = "Untagged";

    void terrainSoundChanger()
    {
        // Runs every frame, so the cave case re-applies the 0.1 volume to caveSoundReduceSources
        // each frame while SurfaceType stays Cave.
        if (SurfaceType == "Cave")
        {
            footstepRandomClips = footstepCaveRandomClips;
            caveSoundReduce();
            caveSwap = true;
            return;
        }

        // Mud, Dirt and Courtyard change only the footstep clips and leave caveSwap and the
        // reduced volumes as they were.
        if (SurfaceType == "Mud")
        {
            footstepRandomClips = footstepMudRandomClips;
            return;
        }

        if (SurfaceType == "Dirt")
        {
            footstepRandomClips = footstepDirtRandomClips;
            return;
        }

        if (SurfaceType == "Courtyard")
        {
            footstepRandomClips = footstepCourtyardRandomClips;
            return;
        }

        if (SurfaceType == "Ground")
        {
            footstepRandomClips = footstepGroundRandomClips;
            caveSoundReset();
            caveSwap = false;
            return;
        }

        // Any other tag, including the Untagged default, is treated like Ground.
        footstepRandomClips = footstepGroundRandomClips;
        caveSoundReset();
        caveSwap = false;
    }

    void walkingSoundManager()
    {
        // Footsteps stop once a catch has begun, read from PlayerDeathManager's public
        // isEnemyKill.
        if (playerref.IsMoving && !GameManager.Instance.PlayerDeathMan.isEnemyKill)
        {
            footstepTimer -= Time.deltaTime;

            if (footstepTimer <= 0)
            {
                // Needs at least one clip; with an empty array, Random.Range(0, 0) returns 0 and
                // the index is out of range.
                int randomFootstepIndex = Random.Range(0, footstepRandomClips.Length);

                // Rerolls until the clip differs from the previous one, which needs two or more
                // clips; with one clip the loop is skipped and that clip repeats.
                while (randomFootstepIndex == lastFootstepIndex && footstepRandomClips.Length > 1)
                {
                    randomFootstepIndex = Random.Range(0, footstepRandomClips.Length);
                }
                lastFootstepIndex = randomFootstepIndex;
                // Both branches play the same clip; sprinting only shortens the wait to the next
                // step.
                if (playerref.IsSprinting)
                {
                    PlayerSource.PlayOneShot(footstepRandomClips[randomFootstepIndex]);
                    footstepTimer = sprintStepMultiplier;
                }
                else
                {
                    PlayerSource.PlayOneShot(footstepRandomClips[randomFootstepIndex]);
                    footstepTimer = baseStepMultiplier;
                }
            }
        }
    }

    public void DoorOpen(Transform DoorPos)
    {
        // Moving the source to the door first makes the one-shot play from the door's position.
        DoorSoundSource.gameObject.transform.position = DoorPos.position;
        DoorSoundSource.PlayOneShot(doorSound);
    }

    public void DoorClose(Transform DoorPos)
    {
        DoorSoundSource.gameObject.transform.position = DoorPos.position;
        DoorSoundSource.PlayOneShot(doorCloseSound);
    }

    void caveSoundReduce()
    {
        for (int i = 0; i < caveSoundReduceSources.Length; i++)
        {
            caveSoundReduceSources[i].volume = 0.1f;
        }
    }

    void caveSoundReset()
    {
        for (int i = 0; i < caveSoundReduceSources.Length; i++)
        {
            caveSoundReduceSources[i].volume = 1;
        }
    }

    void breathingSoundManager()
    {
        if (playerref.IsHiding && !GameManager.Instance.PlayerDeathMan.isEnemyKill)
        {
            // Hiding breaths use a lower pitch than the 0.95 used for low-stamina breaths.
            PlayerBreathingSource.pitch = 0.82f;
            breathingTimer -= Time.deltaTime;
            mantraTimer -= Time.deltaTime;
            // Once the timer runs out, each frame has a one in two chance of playing, so the
            // breath lands a random number of frames after expiry while the timer keeps falling
            // below zero.
            if (breathingTimer <= 0 && Random.Range(0, 2) == 0)
            {
                PlayerBreathingSource.PlayOneShot(
                    breathingRandomClips[Random.Range(0, breathingRandomClips.Length)]);
                breathingTimer = breathingPerSecond;
            }

            if (mantraTimer <= 0 && Random.Range(0, 2) == 0)
            {
                // The mantra stops any breath in progress and pushes breathingTimer to the
                // mantra's length, so the next breath waits at least that long.
                PlayerBreathingSource.Stop();
                breathingTimer = mantra.length;
                DialogueSource.PlayOneShot(mantra);
                mantraTimer = mantraperSecond;
            }
        }
    }

    void breathingSoundManagerForSprint()
    {
        // Breathes only when not sprinting and stamina is below minStaminaPercentage percent of
        // MaxStamina: with a maximum of 100 and 20 percent, below 20. It shares breathingTimer
        // with the hiding breaths.
        if (playerref.IsSprinting == false && (staminaBar.Stamina) < (staminaBar.MaxStamina * (staminaBar.minStaminaPercentage / 100)) &&
            !playerref.IsHiding && !GameManager.Instance.PlayerDeathMan.isEnemyKill)
        {
            PlayerBreathingSource.pitch = 0.95f;
            breathingTimer -= Time.deltaTime;
            if (breathingTimer <= 0 && Random.Range(0, 2) == 0)
            {
                PlayerBreathingSource.PlayOneShot(
                    breathingRandomClips[Random.Range(0, breathingRandomClips.Length)]);
                breathingTimer = breathingPerSecond;
            }
        }
    }

    public void EnemyChaseSFX()
    {
        // The loop is started once per chase and later calls only raise the volume, so this must
        // be called every frame to fade it in at one unit per second.
        if (!isChaseSoundOn)
        {
            isChaseSoundOn = true;
            EnemySFXSource.loop = true;
            EnemySFXSource.clip = enemyChaseSFXSound;
            EnemySFXSource.Play();
        }

        if (EnemySFXSource.volume < 1)
        {
            EnemySFXSource.volume += Time.deltaTime;
        }
    }

    public void ObjectiveRevealSoundPlay()
    {
        SFXSource.PlayOneShot(ObjectRevealSound);
    }

    public void EnemyChaseSoundOff()
    {
        // Fades at 0.6 per second, about 1.7 s from full volume, then stops the source and clears
        // the flag so the next EnemyChaseSFX restarts the loop.
        if (isChaseSoundOn)
        {
            EnemySFXSource.volume -= 0.6f * Time.deltaTime;
            if (EnemySFXSource.volume <= 0.0f)
            {
                isChaseSoundOn = false;
                EnemySFXSource.Stop();
            }
        }
    }
    
    public void KamlaDialoguePlay()
    {
        dialogueNumber = Random.Range(0, KamlaDialogue.Length);
        EnemyDialogueSource.PlayOneShot(KamlaDialogue[dialogueNumber]);
        // Subtitle arrays are indexed with the same number as the clip arrays, so each subtitle
        // list must match its clip list in length and order.
        ui.DialogueSubtitleActivate(LanguageManager.GeneralData.kamlaDialogueSubtitle[dialogueNumber], KamlaDialogue[dialogueNumber].length);
    }

    public void KamlaDialogueStop()
    {
        EnemyDialogueSource.Stop();
        ui.DialogueSubtitleDeactivate(LanguageManager.GeneralData.kamlaDialogueSubtitle[dialogueNumber], KamlaDialogue[dialogueNumber].length);
    }
    public void LadderSound()
    {
        SFXSource.PlayOneShot(climbLadder);
    }

    public void DollCollectSound()
    {
        SFXSource.PlayOneShot(dollCollectClip);
    }

    public void KamlaHideKillDialoguePlay()
    {
        hideKillAudioNumber = Random.Range(0, DialogueHideKill.Length);
        EnemyDialogueSource.PlayOneShot(DialogueHideKill[hideKillAudioNumber]);
        ui.DialogueSubtitleActivate(LanguageManager.GeneralData.DialogueHideKillSubtitle[hideKillAudioNumber],DialogueHideKill[hideKillAudioNumber].length);
    }

    public void KamlaInvestigateDialoguePlay()
    {
        investigateAudioNumber = Random.Range(0, DialogueInvestigate.Length);
        EnemyDialogueSource.PlayOneShot(DialogueInvestigate[investigateAudioNumber]);
        ui.DialogueSubtitleActivate(LanguageManager.GeneralData.DialogueInvestigateSubtitle[investigateAudioNumber],DialogueInvestigate[investigateAudioNumber].length);
    }

    public void EnemyGoToSFX()
    {
        // The two flags make the setup in this method and EnemyGoToSoundOff run once per change of
        // IsInGoTo; starting here sets the fade-in target to 1.
        if (enemyRef.IsInGoTo && !isGotoSoundOn)
        {
            isGotoSoundOn = true;
            isGoToSoundOff = false;
            EnemyTwoDSFXSoundSource.loop = true;
            EnemyTwoDSFXSoundSource.clip = enemyGoToSFXSound;
            EnemyTwoDSFXSoundSource.Play();
            goToVolumeTarget = 1f;
        }

        if (EnemyTwoDSFXSoundSource.volume < goToVolumeTarget && isGotoSoundOn)
        {
            EnemyTwoDSFXSoundSource.volume += Time.deltaTime;
        }
    }

    public void EnemyGoToSoundOff()
    {
        if (!enemyRef.IsInGoTo && !isGoToSoundOff)
        {
            isGoToSoundOff = true;
            isGotoSoundOn = false;
            goToVolumeTarget = 0f;
        }

        // Fades out at 0.7 per second toward the target of 0; the loop is not stopped and keeps
        // playing silently until the next go-to restarts it.
        if (EnemyTwoDSFXSoundSource.volume > goToVolumeTarget && isGoToSoundOff)
        {
            EnemyTwoDSFXSoundSource.volume -= 0.7f*Time.deltaTime;
        }
    }

    public void EnemyPause()
    {
        EnemySource.Pause();
        EnemyRandomSource.Pause();
    }

    public void HangingBellSound()
    {
        SFXSource.PlayOneShot(hangingBellSound);
    }

    public void FeedbackNoSound()
    {
        SFXSource.PlayOneShot(wrongfeedback);
    }

    public void ClickSound()
    {
        SFXSource.PlayOneShot(clickSoundClip);
    }

    public void EnemyResume()
    {
        EnemySource.UnPause();
        EnemyRandomSource.UnPause();
    }

    public void RandomIdleSoundFunc()
    {
        int randomIndex = Random.Range(0, RandomIdleSounds.Length);
        // Pitch is drawn from 0.6 to 1.1 on each call and stays on EnemyRandomSource for later
        // sounds, such as EnemyOpenDoorSound.
        EnemyRandomSource.pitch = Random.Range(0.6f, 1.1f);
        EnemyRandomSource.PlayOneShot(RandomIdleSounds[randomIndex]);
    }

    public void AmbiencePlayer()
    {
        EnvironmentSource.clip = Ambience;
        EnvironmentSource.loop = true;
        EnvironmentSource.Play();
    }

    public void CaveAmbiencePlayer()
    {
        CaveAmbienceSource.clip = CaveAmbience;
        CaveAmbienceSource.loop = true;
        CaveAmbienceSource.volume = 0f;
        CaveAmbienceSource.Play();
    }

    public void WalkingPlayer()
    {
        // Plays only when PlayerSource is silent, so overlapping calls do not stack footsteps.
        if (!PlayerSource.isPlaying)
        {
            PlayerSource.PlayOneShot(FootstepSound);
        }
    }

    public void GoToItemPlacedSound()
    {
        SFXSource.PlayOneShot(ItemPlaced);
    }

    public void ItemPickSound(AudioClip itemSound)
    {
        SFXSource.PlayOneShot(itemSound);
    }
    public void UnlockSoundFunc()
    {
        SFXSource.PlayOneShot(unlockSound);
    }

    public void StatueMoveSoundFunc()
    {
        SFXSource.PlayOneShot(statueMoveSound);
    }

    public void EnemyIdleSound()
    {
        // Skipped while paused so the idle loop does not restart on EnemySource while the pause
        // pair has it switched off.
        if (!isPaused)
        {
            EnemySource.Stop();
            EnemySource.clip = EnemyIdleClip;
            EnemySource.loop = true;
            EnemySource.Play();
        }
    }

    public void EnemyChaseSound()
    {
        // loop is not set here, so the chase clip keeps whatever loop value the previous clip
        // left: true after idle or investigate, false after KillPlayer.
        EnemySource.Stop();
        EnemySource.clip = EnemyChaseClip;
        EnemySource.Play();
    }

    public void EnemyInvestigateSound()
    {
        // Restarts only when the source is silent or holds another clip, so repeated calls leave a
        // playing investigate loop untouched.
        if (!EnemySource.isPlaying || EnemySource.clip != EnemyInvestigateClip)
        {
            EnemySource.Stop();
            EnemySource.clip = EnemyInvestigateClip;
            EnemySource.loop = true;
            EnemySource.Play();
        }
    }

    public void ChantSoundPlay(AudioClip chantSound)
    {
        SFXSource.PlayOneShot(chantSound);
    }

    public void WalkingPlayerStop()
    {
        PlayerSource.Stop();
    }

    public void KillPlayer()
    {
        EnemySource.Stop();
        EnemySource.clip = EnemyKillClip;
        EnemySource.loop = false;
        EnemySource.Play();
    }

    public void EnemyOpenDoorSound()
    {
        EnemyRandomSource.PlayOneShot(doorSound);
    }
}
