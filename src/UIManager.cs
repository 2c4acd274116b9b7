/*
 * Central HUD controller, reached through the static Instance set in Awake. It drives the
 * crosshair sprite, colour and alpha, a prompt text, three independent subtitle channels, and an
 * item inspection panel that freezes time and audio. It also hosts a developer menu that reads,
 * writes, saves and loads tuning values on the player, enemy, mouse look and stamina bar through
 * PlayerPrefs. It runs the scene reload and in-place restart flows, which fade out with Timeline
 * directors, reset spawns and items, then fade back in. Start caches the Text and Animator
 * components, so the text and subtitle methods need Start to have run first.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Playables;
using TMPro;

public class UIManager : MonoBehaviour
{
    public static UIManager Instance;

    /// <summary>
    /// These are Inspector references. Player, EnemyRef and MouseRef, together with staminaBar, are
    /// the objects the developer menu reads and writes.
    /// </summary>
    public Enemy EnemyRef;
    public PlayerMovement Player;
    public Item3DViewer item3DViewer;
    public TMP_Text SmudgeCount;
    public GameObject SmudgePickUp;
    public TMP_Text RoomPurifyTimer;
    public GameObject RoomPurifyTimerEnable;
    /// <summary>
    /// These Timeline directors are played by the restart coroutines: fadeOutDirector at the start
    /// of a reset, and fadeInDirector at the end of the in-place restart.
    /// </summary>
    [SerializeField] private PlayableDirector fadeInDirector;
    [SerializeField] private PlayableDirector fadeOutDirector;
    public MouseLook MouseRef;
    public Transform PlayerSpawnPos;
    public Transform EnemySpawnPos;
    public RandomGenManager randomGenMan;
    /// <summary>
    /// Set to true only for the 1.5 seconds between starting the fade-out and resetting the scene
    /// in FadeOutStarter.
    /// </summary>
    public bool IsProgressiveRestart;
    /// <summary>
    /// KillStarter disables this at the start of a death and enables it again about eight seconds
    /// later.
    /// </summary>
    public GameObject FadeInObject;

    /// <summary>
    /// Taken from StaminaBar.Instance in Start; developer menu indices 12 and 13 act on it.
    /// </summary>
    StaminaBar staminaBar;

    [SerializeField] private GameObject pauseMenu;
    [SerializeField] private GameObject staminaBarSlider;
    [SerializeField]private bool locked = true;

    [Header("Crosshair Setup")]
    [SerializeField] private Image crossHairImg;
    [SerializeField] private GameObject crosshairObject;
    [SerializeField] private Sprite idleCrosshairSprite;
    [SerializeField] private Sprite interactCrosshairSprite;
    private Animator crosshairAnim;

    [Header("UI Text")]
    [SerializeField] private GameObject text;
    private Text textComponent;

    [Header("UI Panel")]
    public bool IsPanelOn;
    [SerializeField] private GameObject itemInspectionComponents;
    public GameObject uiPanel;
    [SerializeField] private Image panelImage;
    [SerializeField] private Text panelText;
    [SerializeField] private Text panelDescription;

    [Header("Subtitle System")]
    [SerializeField] private GameObject subtitleObject;
    private Text subtitleTextComponent;
    /// <summary>
    /// Holds the running subtitle timer so a new subtitle can stop it. Without this, the older
    /// coroutine's timer would hide the newer text early.
    /// </summary>
    private Coroutine subtitleRoutine;

    [Header("Dialogue Subtitle System")]
    [SerializeField] private GameObject dialogueSubtitleObject;
    /// <summary>
    /// Seconds per typed character. For example, a 50-character line at 0.02 takes at least one
    /// second to type, since each wait also rounds up to a frame.
    /// </summary>
    [SerializeField] private float typingSpeed = 0.02f;
    private Text dialogueSubtitleTextComponent;
    /// <summary>
    /// Acts as a gate: while it is true, new dialogue lines are dropped, not queued.
    /// </summary>
    private bool isStillPlaying = false;
    private Coroutine dialogueRoutine;
    private Coroutine displayLineRoutine;

    [Header("Sound Subtitle System")]
    [SerializeField] private GameObject soundSubtitleObject;
    private Text soundSubtitleTextComponent;
    private Coroutine soundSubtitleRoutine;

    private void Awake()
    {
        Instance = this;
    }
    private void Update()
    {
    }

    private void Start()
    {
        staminaBar = StaminaBar.Instance;
        // GetComponent also finds components on inactive objects, so hiding the subtitle objects
        // before looking up their Text still works.
        crosshairAnim = crosshairObject.GetComponent<Animator>();
        textComponent = text.GetComponent<Text>();
        subtitleObject.SetActive(false);
        subtitleTextComponent = subtitleObject.GetComponent<Text>();
        dialogueSubtitleObject.SetActive(false);
        dialogueSubtitleTextComponent = dialogueSubtitleObject.GetComponent<Text>();
        soundSubtitleObject.SetActive(false);
        soundSubtitleTextComponent = soundSubtitleObject.GetComponent<Text>();
        // Any exception here, such as from an unassigned reference, is swallowed. If uiPanel
        // throws, itemInspectionComponents is also left unhidden.
        try
        {
            uiPanel.SetActive(false);
            itemInspectionComponents.SetActive(false);

        }
        catch
        {
        }
    }

    /// <summary>
    /// The prompt stays up until TextDeactivate is called, because it has no timer of its own.
    /// </summary>
    public void TextActivate(string textString)
    {
        textComponent.text = textString;
        text.SetActive(true);
    }

    public void TextDeactivate()
    {
        text.SetActive(false);
    }
    public void CrosshairEnable()
    {
        crosshairObject.SetActive(true);
    }
    public void CrosshairDisable()
    {
        crosshairObject.SetActive(false);
    }

    /// <summary>
    /// Only the alpha changes. A later CrosshairColor call, such as Color.red or Color.white, sets
    /// alpha back to 1.
    /// </summary>
    public void CrosshairZeroAlpha()
    {
        crossHairImg.color = new Color(crossHairImg.color.r, crossHairImg.color.g, crossHairImg.color.b, 0);
    }

    public void CrosshairOneAlpha()
    {
        crossHairImg.color = new Color(crossHairImg.color.r, crossHairImg.color.g, crossHairImg.color.b, 1);
    }

    /// <summary>
    /// Restarting the coroutine gives the new text its full time on screen, however much of the
    /// previous subtitle's time was left.
    /// </summary>
    public void SubtitleActivate(string subtitleText,float time)
    {
        if (subtitleRoutine != null)
        {
            StopCoroutine(subtitleRoutine);
        }
        subtitleRoutine = StartCoroutine(subtitleCoroutine(subtitleText, time));
    }

    /// <summary>
    /// WaitForSeconds uses scaled time, so while the inspection panel holds timeScale at 0, the
    /// subtitle stays visible.
    /// </summary>
    IEnumerator subtitleCoroutine(string subtitleText, float time)
    {
        subtitleTextComponent.text = subtitleText;
        subtitleObject.SetActive(true);
        yield return new WaitForSeconds(time);
        subtitleObject.SetActive(false);
    }
    /// <summary>
    /// Stops any pending hide timer and hides the subtitle at once.
    /// </summary>
    public void SubtitleDeactivate(string subtitleText, float time)
    {
        if (subtitleRoutine != null)
        {
            StopCoroutine(subtitleRoutine);
        }
        subtitleObject.SetActive(false);
    }

    public void DialogueSubtitleActivate(string subtitleText, float time)
    {
        StopCoroutine(dialogueSubtitleCoroutine(subtitleText, time));
        // A line that arrives while the previous one is still typing is discarded. The caller must
        // resend it after typing ends or after DialogueSubtitleDeactivate.
        if (!isStillPlaying)
        {
            dialogueRoutine = StartCoroutine(dialogueSubtitleCoroutine(subtitleText, time));
        }
    }

    /// <summary>
    /// The object's visibility time runs from the start, independently of typing. For example, 100
    /// characters at 0.02 take about 2 s to type; with a time of 1.5, the object is hidden at 1.5 s
    /// while typing and the gate carry on until about 2 s.
    /// </summary>
    IEnumerator dialogueSubtitleCoroutine(string subtitleText, float time)
    {
        if (!isStillPlaying)
        {
            isStillPlaying = true;
            dialogueSubtitleObject.SetActive(true);
            // The font is read from LanguageManager for every line, so a language change applies
            // from the next line on.
            dialogueSubtitleTextComponent.font = LanguageManager.GeneralData.DialogueFont;
            StopCoroutine(DisplayLine(subtitleText));
            displayLineRoutine = StartCoroutine(DisplayLine(subtitleText));


            yield return new WaitForSeconds(time);
            dialogueSubtitleObject.SetActive(false);
        }
    }

    /// <summary>
    /// Stopping both coroutines and clearing the gate lets a new dialogue line be accepted
    /// immediately, even in the middle of typing.
    /// </summary>
    public void DialogueSubtitleDeactivate(string subtitleText, float time)
    {
        if (dialogueRoutine != null)
        {
            StopCoroutine(dialogueRoutine);
        }
        if (displayLineRoutine != null)
        {
            StopCoroutine(displayLineRoutine);
        }
        isStillPlaying = false;
        dialogueSubtitleTextComponent.text = " ";
        dialogueSubtitleObject.SetActive(false);
    }

    IEnumerator DisplayLine(string line)
    {
        // Clears the previous line, then appends one character per typingSpeed wait.
        dialogueSubtitleTextComponent.text = "";
        foreach (char letter in line.ToCharArray())
        {
            dialogueSubtitleTextComponent.text += letter;
            yield return new WaitForSeconds(typingSpeed);
        }
        // Only here and in DialogueSubtitleDeactivate is isStillPlaying reset. A DisplayLine
        // stopped any other way leaves every later dialogue line ignored.
        isStillPlaying = false;
    }

    /// <summary>
    /// This channel has its own routine and object, so a sound caption can be shown alongside the
    /// other subtitles without cancelling them.
    /// </summary>
    public void SoundSubtitleActivate(string subtitleText, float time)
    {
        if (soundSubtitleRoutine != null)
        {
            StopCoroutine(soundSubtitleRoutine);
        }
        soundSubtitleRoutine = StartCoroutine(soundSubtitleCoroutine(subtitleText, time));
    }

    IEnumerator soundSubtitleCoroutine(string subtitleText, float time)
    {
        soundSubtitleTextComponent.text = subtitleText;
        soundSubtitleObject.SetActive(true);
        yield return new WaitForSeconds(time);
        soundSubtitleObject.SetActive(false);
    }
    public void SoundSubtitleDeactivate(string subtitleText, float time)
    {
        if (soundSubtitleRoutine != null)
        {
            StopCoroutine(soundSubtitleRoutine);
        }
        soundSubtitleObject.SetActive(false);
    }

    /// <summary>
    /// Freezes the game by setting timeScale to 0, pauses audio through SoundManager, hides the
    /// crosshair and stamina bar, and frees the cursor. UIPanelDeactivate reverses each of these
    /// steps, and IsPanelOn tracks which of the two was called last.
    /// </summary>
    public void UIPanelActivate(Sprite image, string title, string description)
    {
        itemInspectionComponents.SetActive(true);
        panelImage.sprite = image;
        panelText.text = title;
        panelDescription.text = description;
        CrosshairDisable();
        staminaBarSlider.SetActive(false);
        SoundManager.Instance.AllAudioSourcePause();
        Time.timeScale = 0;

        uiPanel.SetActive(true);
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        IsPanelOn = true;
    }

    /// <summary>
    /// timeScale is set to 1 unconditionally, so closing the panel also resumes time if something
    /// else had paused it.
    /// </summary>
    public void UIPanelDeactivate()
    {
        Time.timeScale = 1;
        itemInspectionComponents.SetActive(false);
        uiPanel.SetActive(false);
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
        SoundManager.Instance.AllAudioSourcePlay();
        CrosshairEnable();
        staminaBarSlider.SetActive(true);
        IsPanelOn = false;
    }

    /// <summary>
    /// The sprite and the Animator's IsIdle bool are switched together; InteractCrosshair is the
    /// counterpart.
    /// </summary>
    public void IdleCrossHair()
    {
        crossHairImg.sprite = idleCrosshairSprite;
        crosshairAnim.SetBool("IsIdle", true);
    }

    public void InteractCrosshair()
    {
        crossHairImg.sprite = interactCrosshairSprite;
        crosshairAnim.SetBool("IsIdle", false);
    }

    /// <summary>
    /// The whole colour is replaced, including alpha.
    /// </summary>
    public void CrosshairColor(Color inputColor)
    {
        crossHairImg.color = inputColor;
    }

    private void pauseMenuActivator()
    {
        if(Input.GetKeyDown(KeyCode.Escape) && pauseMenu.activeInHierarchy && !locked)
        {
            pauseMenu.SetActive(false);

            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;

            Time.timeScale = 1;
        }
        else if(Input.GetKeyDown(KeyCode.Escape) && !pauseMenu.activeInHierarchy && !GameManager.Instance.EnemyRef.IsKilling && !Player.isPlayingVid && !locked)
        {
            pauseMenu.SetActive(true);

            Cursor.lockState = CursorLockMode.None;
            Cursor.visible = true;

            Time.timeScale = 0;
        }
    }

    #region DevMenu
    /// <summary>
    /// The index numbering 1–13 must match setValues and the dev menu buttons. Any other value leaves
    /// the field unchanged.
    /// </summary>
    public void getValues(TMP_InputField tmptext, int index)
    {
        switch (index)
        {
            case 1:
                tmptext.text = Player.speed.ToString();
                break;
            case 2:
                tmptext.text = EnemyRef.enemySpeedIdle.ToString();
                break;
            case 3:
                tmptext.text = EnemyRef.enemySpeedChase.ToString();
                break;
            case 4:
                tmptext.text = EnemyRef.enemyInvestigate.ToString();
                break;
            case 5:
                tmptext.text = EnemyRef.dotProdIdle.ToString();
                break;
            case 6:
                tmptext.text = EnemyRef.ChaseRadius.ToString();
                break;
            case 7:
                tmptext.text = EnemyRef.proximityIdle.ToString();
                break;
            case 8:
                tmptext.text = EnemyRef.wallDetectionDistance.ToString();
                break;
            case 9:
                tmptext.text = MouseRef.MouseSensitivity.ToString();
                break;
            case 10:
                tmptext.text = EnemyRef.enemyGoToSpeed.ToString();
                break;
            case 11:
                tmptext.text = Player.sprintSpeed.ToString();
                break;
            case 12:
                tmptext.text = staminaBar.MaxStamina.ToString();
                break;
            case 13:
                tmptext.text = staminaBar.minStaminaPercentage.ToString();
                break;
        }
    }

    /// <summary>
    /// Uses the same index mapping as getValues. Text that fails float.TryParse changes nothing,
    /// and parsing follows the current culture's decimal separator. Changes apply to the live
    /// objects at once but are persisted only by SaveSettings.
    /// </summary>
    public void setValues(TMP_InputField tmptext, int index)
    {
        float usableInput;

        if (float.TryParse(tmptext.text, out usableInput))
        {
            switch (index)
            {
                case 1:
                    Player.speed = usableInput;
                    break;
                case 2:
                    EnemyRef.enemySpeedIdle = usableInput;
                    break;
                case 3:
                    EnemyRef.enemySpeedChase = usableInput;
                    break;
                case 4:
                    EnemyRef.enemyInvestigate = usableInput;
                    break;
                case 5:
                    EnemyRef.dotProdIdle = usableInput;
                    break;
                case 6:
                    EnemyRef.ChaseRadius = usableInput;
                    break;
                case 7:
                    EnemyRef.proximityIdle = usableInput;
                    break;
                case 8:
                    EnemyRef.wallDetectionDistance = usableInput;
                    break;
                case 9:
                    MouseRef.MouseSensitivity = usableInput;
                    break;
                case 10:
                    EnemyRef.enemyGoToSpeed = usableInput;
                    break;
                case 11:
                    Player.sprintSpeed = usableInput;
                    break;
                case 12:
                    staminaBar.MaxStamina = usableInput;
                    break;
                case 13:
                    staminaBar.minStaminaPercentage = usableInput;
                    break;
            }
        }
    }

    /// <summary>
    /// Saves ten values; sprint speed and the two stamina values from indices 11 to 13 are not
    /// saved. The key strings must match those in LoadSettings exactly, including "Proximity
    /// Distace".
    /// </summary>
    public void SaveSettings()
    {
        PlayerPrefs.SetFloat("PlayerSpeed", Player.speed);
        PlayerPrefs.SetFloat("EnemyIdleSpeed", EnemyRef.enemySpeedIdle);
        PlayerPrefs.SetFloat("EnemyChaseSpeed", EnemyRef.enemySpeedChase);
        PlayerPrefs.SetFloat("EnemyGoToSpeed", EnemyRef.enemyGoToSpeed);
        PlayerPrefs.SetFloat("EnemyInvestigateSpeed", EnemyRef.enemyInvestigate);
        PlayerPrefs.SetFloat("DotProductAccuracy", EnemyRef.dotProdIdle);
        PlayerPrefs.SetFloat("LineOfSightRange", EnemyRef.ChaseRadius);
        PlayerPrefs.SetFloat("Proximity Distace", EnemyRef.proximityIdle);
        PlayerPrefs.SetFloat("WallDetectionDistance", EnemyRef.wallDetectionDistance);
        PlayerPrefs.SetFloat("MouseSensitivity", MouseRef.MouseSensitivity);
    }

    /// <summary>
    /// Each value comes from PlayerPrefs if its key exists and from a fixed default otherwise. For
    /// example, with no saved keys, Player.speed becomes 2.5, enemySpeedChase becomes 4 and
    /// ChaseRadius becomes 35.
    /// </summary>
    public void LoadSettings()
    {
        #region Speed
        if (PlayerPrefs.HasKey("PlayerSpeed"))
        {
            Player.speed = PlayerPrefs.GetFloat("PlayerSpeed");
        }
        else
        {
            Player.speed = 2.5f;
        }

        if (PlayerPrefs.HasKey("EnemyIdleSpeed"))
        {
            EnemyRef.enemySpeedIdle = PlayerPrefs.GetFloat("EnemyIdleSpeed");
        }
        else
        {
            EnemyRef.enemySpeedIdle = 1;
        }

        if (PlayerPrefs.HasKey("EnemyChaseSpeed"))
        {
            EnemyRef.enemySpeedChase = PlayerPrefs.GetFloat("EnemyChaseSpeed");
        }
        else
        {
            EnemyRef.enemySpeedChase = 4;
        }

        if (PlayerPrefs.HasKey("EnemyGoToSpeed"))
        {
            EnemyRef.enemyGoToSpeed = PlayerPrefs.GetFloat("EnemyGoToSpeed");
        }
        else
        {
            EnemyRef.enemyGoToSpeed = 3.5f;
        }

        if (PlayerPrefs.HasKey("EnemyInvestigateSpeed"))
        {
            EnemyRef.enemyInvestigate = PlayerPrefs.GetFloat("EnemyInvestigateSpeed");
        }
        else
        {
            EnemyRef.enemyInvestigate = 3.5f;
        }
        #endregion
        #region DotProduct
        if (PlayerPrefs.HasKey("DotProductAccuracy"))
        {
            EnemyRef.dotProdIdle = PlayerPrefs.GetFloat("DotProductAccuracy");
        }
        else
        {
            EnemyRef.dotProdIdle = 0.73f;
        }
        #endregion

        #region Chase Radius
        if (PlayerPrefs.HasKey("LineOfSightRange"))
        {
            EnemyRef.ChaseRadius = PlayerPrefs.GetFloat("LineOfSightRange");
        }
        else
        {
            EnemyRef.ChaseRadius = 35;
        }
        #endregion

        #region Proximity Distance
        if (PlayerPrefs.HasKey("Proximity Distace"))
        {
            EnemyRef.proximityIdle = PlayerPrefs.GetFloat("Proximity Distace");
        }
        else
        {
            EnemyRef.proximityIdle = 6;
        }
        #endregion

        #region Wall Detection Distance
        if (PlayerPrefs.HasKey("WallDetectionDistance"))
        {
            EnemyRef.wallDetectionDistance = PlayerPrefs.GetFloat("WallDetectionDistance");
        }
        else
        {
            EnemyRef.wallDetectionDistance = 6;
        }

        if (PlayerPrefs.HasKey("MouseSensitivity"))
        {
            MouseRef.MouseSensitivity = PlayerPrefs.GetFloat("MouseSensitivity");
        }
        else
        {
            MouseRef.MouseSensitivity = 1.5f;
        }
        #endregion
    }

    /// <summary>
    /// Deletes every PlayerPrefs key, not only the ones used here. The next LoadSettings call then
    /// falls back to all defaults.
    /// </summary>
    public void ClearPrefs()
    {
        PlayerPrefs.DeleteAll();
    }

    /// <summary>
    /// The toggle is based on activeInHierarchy, so while a parent is inactive, every call sets the
    /// enemy active.
    /// </summary>
    public void KamlaEnableDisable()
    {
        if (!EnemyRef.gameObject.activeInHierarchy)
        {
            EnemyRef.gameObject.SetActive(true);
        }
        else if (EnemyRef.gameObject.activeInHierarchy)
        {
            EnemyRef.gameObject.SetActive(false);
        }
    }

    #endregion

    public void restartScene()
    {
        // Load the currently loaded scene
        ItemManager.Instance.DropItems();
        // ItemManager drops the carried items before the load replaces the scene.
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    } 

    public void LoadScene(string sceneName)
    {
        ItemManager.Instance.DropItems();
        SceneManager.LoadScene(sceneName);
    }

    #region Restarting Scene

    /// <summary>
    /// Unlike restartScene, this keeps the scene loaded and resets it in place behind a fade.
    /// </summary>
    public void ProgressiveRestartScene()
    {
        StartCoroutine(FadeOutStarter());
    }

    public void KillScene()
    {
        StartCoroutine(KillStarter());
    }

    /// <summary>
    /// In scaled time: at 0 s the fade-in object is hidden and one life is removed, at 1 s the
    /// fade-out plays, at 2 s spawn points, the enemy and items are reset, and at 8 s FadeInObject
    /// is enabled again.
    /// </summary>
    IEnumerator KillStarter()
    {
        FadeInObject.SetActive(false);
        GameManager.Instance.Player.Lives -= 1;
        yield return new WaitForSeconds(1);
        fadeOutDirector.Play();
        yield return new WaitForSeconds(1f);
        randomGenMan.ResetSpawnPoints();
        EnemyRef.RelocateToSpawn();
        randomGenMan.ResetItems();
        yield return new WaitForSeconds(6);
        FadeInObject.SetActive(true);
    }

    IEnumerator FadeOutStarter()
    {
        // This is called from the pause menu, where time may be frozen. Without restoring
        // timeScale, the WaitForSeconds below would never finish.
        Time.timeScale = 1;
        pauseMenu.SetActive(false);
        fadeOutDirector.Play();
        IsProgressiveRestart = true;
        yield return new WaitForSeconds(1.5f);
        IsProgressiveRestart = false;
        randomGenMan.ResetSpawnPoints();
        EnemyRef.RelocateToSpawn();
        Player.ProgressiveRestart();
        randomGenMan.ResetItems();
        fadeInDirector.Play();
        // The pause menu leaves the cursor unlocked, so the restart locks and hides it again for
        // play.
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
    }

    #endregion
}
