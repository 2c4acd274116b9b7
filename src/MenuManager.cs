/*
 * Drives the main menu. On start it unlocks the cursor, restores time and audio, spawns a
 * background and fills the best-time labels from the saved settings. LoadSettings applies the
 * saved language to fonts and labels, picks a random loading tip and image, swaps the language
 * canvas for the main one and saves with nightmare mode cleared. The start and nightmare buttons
 * pick a level from the saved progress, silence every other audio source and play the prologue
 * sound. Most methods read and write JsonSaveSystem.CurrentSettings and save straight away.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class MenuManager : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so it holds whichever instance woke last.
    /// </summary>
    public static MenuManager Instance;

    [SerializeField] private Text start, options, credits, exit, nightmareMode;
    [SerializeField] private List<Sprite> loadingBackground = new List<Sprite>();
    [SerializeField] private Text loadingScreenText;
    [SerializeField] private List<string> loadingTips = new List<string>();
    [SerializeField] private Text loadingText;
    [SerializeField] private Image loadingScreenBackgroundImage;
    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip click, playPrologueSound;

    public string Language = "English";
    [SerializeField] private List<GameObject> menuBackgroundPrefabs;
    [SerializeField] private GameObject preMenuBackgroundPrefab;
    [SerializeField] private GameObject mainMenuCanvas,languageCanvas;
    [SerializeField] private NotificationPopOut notificationPop;
    [SerializeField] private string outerAreaLevelName;
    [SerializeField] private string haveliLevelName;
    [SerializeField] private AsyncLoader asyncLoader;
    [SerializeField] private Text wantToQuitText, yesText, noText,creditTitleText,menuText;
    [SerializeField] private GraphicsSettings graphicsSettings;
    [SerializeField] private Color nightmareTextColor;
    [SerializeField] private TMP_Text normalModeTimer, nightmareModeTimer;

    private List<Text> textInGame = new List<Text>();

    private void Awake()
    {
        Instance = this;
    }
    void Start()
    {
        // Time scale and the global audio pause may still be frozen by the in-game pause menu, so
        // both are reset here.
        Cursor.lockState = CursorLockMode.None;
        Time.timeScale = 1;
        instantiateBackground();
       showTimer();

        AudioListener.pause = false; 
    }

    private void continueButtonActivation()
    {
        // With a save in progress the start button reads Continue, matching StartButtonPress and
        // instantiateBackground, which branch on the same flag.
        if (!JsonSaveSystem.CurrentSettings.isContinueActive)
        {
            start.text = LanguageManager.GeneralData.MenuStart;
        }
        else
        {
            start.text = LanguageManager.GeneralData.Continue;
        }
    }

    private void showTimer()
    {
        // TIMER_DEFAULTVAL marks a mode with no recorded time, which is shown as dashes instead of
        // a formatted value.
        if (JsonSaveSystem.CurrentSettings.NormalModeTimer == GlobalConstants.TIMER_DEFAULTVAL)
        {
            normalModeTimer.text = "--H : --M : --S";

        }
        else
        {
            normalModeTimer.text = convertToTimerFormat(JsonSaveSystem.CurrentSettings.NormalModeTimer);

        }

        if (JsonSaveSystem.CurrentSettings.NightmareModeTimer == GlobalConstants.TIMER_DEFAULTVAL)
        {
            nightmareModeTimer.text = "--H : --M : --S";

        }
        else
        {
            nightmareModeTimer.text = convertToTimerFormat(JsonSaveSystem.CurrentSettings.NightmareModeTimer);

        }

    }
    /// <summary>
    /// Splits seconds into whole hours, minutes and seconds, dropping fractions: 3725.4 gives 1, 2
    /// and 5, shown as "01H : 02M : 05S". Hours past 99 simply print more digits.
    /// </summary>
    private string convertToTimerFormat(float timer)
    {
        int hours = Mathf.FloorToInt(timer / 3600);
        int minutes = Mathf.FloorToInt((timer % 3600) / 60);
        int seconds = Mathf.FloorToInt(timer % 60);

        return string.Format("{0:00}H : {1:00}M : {2:00}S", hours, minutes, seconds);
    }

    public void ClickSound()
    {
        audioSource.PlayOneShot(click);
    }

    private void loadCurrentLanguage()
    {
        start.text = LanguageManager.GeneralData.MenuStart;
        options.text = LanguageManager.GeneralData.Options;
        credits.text = LanguageManager.GeneralData.Credits;
        exit.text = LanguageManager.GeneralData.Quit;
        nightmareMode.text = LanguageManager.GeneralData.NightmareMode;
        // Replaces the serialized tip list with the current language's tips, which LoadSettings
        // then samples.
        loadingTips = LanguageManager.GeneralData.Tips;

        wantToQuitText.text = LanguageManager.GeneralData.WantToQuit;
        yesText.text = LanguageManager.GeneralData.Yes;
        noText.text = LanguageManager.GeneralData.No;
        loadingText.text = LanguageManager.GeneralData.Loading;

        menuText.text = LanguageManager.GeneralData.BackText;
        creditTitleText.text = LanguageManager.GeneralData.Credits;
    }

    public void LoadSettings()
    {
        Language = JsonSaveSystem.CurrentSettings.selectedLanguage;
        fontChanger();
        loadCurrentLanguage();
        continueButtonActivation();
        nightmareButtonChange();

        // Tips come from the language data loaded just above; an empty tip or background list
        // makes this index throw. Set before the settings' font pass, which shapes them.
        loadingScreenText.text = loadingTips[Random.Range(0, loadingTips.Count)];
        // Random.Range with ints excludes the upper bound, so every index from 0 to Count - 1 can
        // come up.
        loadingScreenBackgroundImage.overrideSprite = loadingBackground[Random.Range(0, loadingBackground.Count)];
        graphicsSettings.LoadLanguageSettings();

        

        languageCanvas.SetActive(false);
        mainMenuCanvas.SetActive(true);
        // Returning to the menu always drops out of nightmare mode; NightmareModeButton sets it
        // again before loading that level.
        JsonSaveSystem.CurrentSettings.IsNightmareModeActive = false;
        JsonSaveSystem.SaveToJson();
    }

    public void StartButtonPress()
    {
        if (!JsonSaveSystem.CurrentSettings.isContinueActive)
        {
            asyncLoader.LoadLevelBtn(outerAreaLevelName);
        }
        else
        {
            asyncLoader.LoadLevelBtn(haveliLevelName);
        }

        // The true argument includes inactive objects. This disables the menu's own source too,
        // which is why that source is reactivated before the prologue sound plays.
        foreach (AudioSource audio in FindObjectsOfType<AudioSource>(true))
        {
            audio.gameObject.SetActive(false);
        }

        audioSource.gameObject.SetActive(true);
        audioSource.PlayOneShot(playPrologueSound);

    }


    private void instantiateBackground()
    {
        // A fresh game gets the single pre-menu background; a save in progress gets a random one
        // from the list, which then must not be empty.
        if (!JsonSaveSystem.CurrentSettings.isContinueActive)
        {
            Instantiate(preMenuBackgroundPrefab);
        }
        else
        {
            Instantiate(menuBackgroundPrefabs[Random.Range(0, menuBackgroundPrefabs.Count)]);
        }
    }


    public void IsDeadDisable()
    {
        JsonSaveSystem.CurrentSettings.isOnceDead = false;
        JsonSaveSystem.SaveToJson();
    }
    public void ContinueDisable()
    {
        JsonSaveSystem.CurrentSettings.isContinueActive = false;
        JsonSaveSystem.SaveToJson();
    }

    public void NightmareModeButton()
    {
        if (JsonSaveSystem.CurrentSettings.IsNightmareModeUnlocked)
        {
            // Marked and saved before the load begins, so the flag is on disk by the time the
            // level is requested.
            JsonSaveSystem.CurrentSettings.IsNightmareModeActive = true;
            JsonSaveSystem.SaveToJson();
            asyncLoader.LoadLevelBtn("NightmareHaveli");

            foreach (AudioSource audio in FindObjectsOfType<AudioSource>(true))
            {
                audio.gameObject.SetActive(false);
            }

            audioSource.gameObject.SetActive(true);

            audioSource.PlayOneShot(playPrologueSound);
        }
        else
        {

            // While locked, the button only shows the unlock condition for two seconds and changes
            // nothing.
            notificationPop.NotificationPop(LanguageManager.GeneralData.NightmareUnlockCondition, 2f);
        }
    }
    private void nightmareButtonChange()
    {
        // Unlocking the underground permanently unlocks nightmare mode; nothing here clears it,
        // and the button only changes colour to show it.
        if (JsonSaveSystem.CurrentSettings.isUndergroundUnlocked)
        {
            JsonSaveSystem.CurrentSettings.IsNightmareModeUnlocked = true;
            JsonSaveSystem.SaveToJson();
        }

        if (JsonSaveSystem.CurrentSettings.IsNightmareModeUnlocked)
        {
            nightmareMode.color = nightmareTextColor;
        }
    }

    public void WebsiteVisit(string linkOfSite)
    {
        Application.OpenURL(linkOfSite);
    }

    private void fontChanger()
    {
        // Collects every Text, inactive ones included; only those tagged UiText are passed to
        // FontApplier with their current text.
        foreach (Text text in FindObjectsOfType<Text>(true))
        {
            textInGame.Add(text);
        }
        foreach (Text t in textInGame)
        {
            if (t.tag == "UiText")
            {
                LanguageManager.FontApplier(LanguageManager.GeneralData.font, t, t.text);
            }
        }
    }
}
