/*
 * Runs the settings screen for both the main menu and the in-game pause menu, chosen by isMenu.
 * Each slider, toggle and arrow handler applies its change at once, writes it into
 * JsonSaveSystem.CurrentSettings and usually sets settingsModified, while originalSettings holds
 * the snapshot taken at the last load or save. Start fills the resolution list and localized
 * labels, then loads and applies the stored settings. Leaving with unsaved changes opens a save
 * prompt whose answers either save and take a new snapshot or copy the snapshot's indices back.
 * Outside the main menu, closing the screen clears pauseMenu.MenuLocked.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;
using UnityEngine.UI;
using UnityEngine.Audio;
using Steamworks;
using UnityEngine.SceneManagement;

public class GraphicsSettings : MonoBehaviour
{
    [SerializeField] private AudioMixer audioMixer;
    [SerializeField] private Slider volumeSlider;
    [SerializeField] private GameObject graphicsSettingsCanvas;
    [SerializeField] private GameObject mainMenuCanvas;
    [SerializeField] private GameObject creditsCanvas;
    [SerializeField] private GameObject quitConfirmCanvas;
    [SerializeField] private GameObject backToMenuCanvas;

    [SerializeField] private GameObject saveConfirmationCanvas;

    public VolumeProfile BrightnessVolume;
    public Slider BrightnessSlider;
    public Slider MouseSlider;
    private float exposure;

    [Header("New Settings")]
    private string[] Qualities = new[] { "Very Low", "Low", "Medium", "High" };
    private int qualityIndex = 3;

    private string[] ScreenMode = new[] { "Full Screen", "Borderless", "Windowed" };

    /// <summary>
    /// Set by every setting handler except SetScreenMode and cleared at the end of Start,
    /// SaveSettings and RestoreSettings; BackOption reads it to choose between closing and showing
    /// the save prompt.
    /// </summary>
    private bool settingsModified;
    /// <summary>
    /// Position matches QualitySettings.globalTextureMipmapLimit: 0 keeps full-resolution textures
    /// and each step skips one more mip level, halving width and height.
    /// </summary>
    private string[] textureQualities = new string[] { "Full Res", "Half Res", "Quater Res", "Eighth Res" };
    private int textureIndex = 3;
    /// <summary>
    /// Labels for aaIndex; the applied MSAA sample count is 2 raised to the index, with index 0
    /// turning it off.
    /// </summary>
    private string[] aaOptions = new string[] { "Disabled", "2x", "4x", "8x" };

    [SerializeField] private Toggle vsyncToggle;
    [SerializeField] private PlayerData originalSettings;
    [SerializeField] private Text qualityText;
    [SerializeField] private LiveSystem liveSystem;
    private int screenModeIndex;
    [SerializeField] private Text screenModeText;
    private int aaIndex;
    [SerializeField] private Text resolutionText;
    private Resolution[] resolutions;
    /// <summary>
    /// Points into resolutions, filled by LoadResolutions, and keeps its earlier value, 0 on first
    /// use, when no entry matches the current resolution.
    /// </summary>
    private int currentResolutionIndex = 0;

    [SerializeField] private Text Brightness;
    [SerializeField] private Text Resolution;
    [SerializeField] private Text Quality;
    [SerializeField] private Text SaveSettingsText;
    [SerializeField] private Text FullScreen;
    [SerializeField] private Text MouseSensi;
    [SerializeField] private Text Back;
    [SerializeField] private Text Volume;
    [SerializeField] private Text SaveSettingsAsk;
    [SerializeField] private Text Yes;
    [SerializeField] private Text No;
    [SerializeField] private Text language;
    [SerializeField] private Text reset;
    [SerializeField] private Text vSync;
    [SerializeField] private PauseMenuAndRecipeManager pauseMenu;
    [SerializeField] private bool isMenu;
    [SerializeField] private Animator changingResText;
    [SerializeField] private GameObject resetConfirmationCanvas;
    [SerializeField] private Text yesText;
    [SerializeField] private Text noText;
    [SerializeField] private Text resetConfirmation;

    [SerializeField] private SteamIntegration steamIntegration;
    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip clickSound;

    /// <summary>
    /// Copies localized strings from LanguageManager.GeneralData into the labels, then re-applies
    /// the font to the Text components. The reset-related labels are only written when isMenu is
    /// set, so on the pause-menu instance those references are never touched.
    /// </summary>
    public void LoadLanguageSettings()
    {
        Brightness.text = LanguageManager.GeneralData.Brightness;
        Resolution.text = LanguageManager.GeneralData.Resolution;
        Quality.text = LanguageManager.GeneralData.Quality;
        SaveSettingsText.text = LanguageManager.GeneralData.SaveSettings;
        FullScreen.text = LanguageManager.GeneralData.FullScreen;
        MouseSensi.text = LanguageManager.GeneralData.MouseSensi;
        Back.text = LanguageManager.GeneralData.BackText;
        Volume.text = LanguageManager.GeneralData.Volume;
        SaveSettingsAsk.text = LanguageManager.GeneralData.WantToSave;
        Yes.text = LanguageManager.GeneralData.Yes;
        No.text = LanguageManager.GeneralData.No;
        language.text = LanguageManager.GeneralData.Language;
        vSync.text = LanguageManager.GeneralData.VSync;
        if (isMenu)
        {
            yesText.text = LanguageManager.GeneralData.Yes;
            noText.text = LanguageManager.GeneralData.No;
            reset.text = LanguageManager.GeneralData.Reset;
            resetConfirmation.text = LanguageManager.GeneralData.ResetConfirm;
        }
        fontChanger();
    }

    private void fontChanger()
    {
        // Passing true includes inactive objects, so labels on hidden canvases get the font too;
        // objects tagged NoFontChange are skipped.
        Text[] allTextComponents = FindObjectsOfType<Text>(true);

        for (int i = 0; i < allTextComponents.Length; i++)
        {
            if (allTextComponents[i].gameObject.tag != "NoFontChange")
            {
                LanguageManager.FontApplier(LanguageManager.GeneralData.font, allTextComponents[i], allTextComponents[i].text);
            }
        }
    }

    private void Start()
    {
        LoadResolutions();
        LoadLanguageSettings();
        LoadSettings();
        settingTextUpdater();
        // Applying the stored settings sets the flag through BrightnessAdjust and any slider
        // handlers it fires, so it is cleared last and the screen opens with no pending changes.
        settingsModified = false;
    }

    private void Update()
    {
        escKeyPress();
    }

    private void escKeyPress()
    {
        // In the pause menu, pause or back input only closes the screen while pauseMenu.MenuLocked
        // is true; the main-menu instance reacts in any frame the input fires.
        if (!isMenu && pauseMenu.MenuLocked)
        {
            if (PlayerInputManager.Instance.PauseTriggered || PlayerInputManager.Instance.BackTriggered)
            {
                BackOption();
                return;
            }
        }
        if (isMenu)
        {
            if (PlayerInputManager.Instance.PauseTriggered || PlayerInputManager.Instance.BackTriggered)
            {
                BackOption();
            }
        }
    }

    private void LoadResolutions()
    {
        resolutions = UnityEngine.Screen.resolutions;

        int currentWidth = UnityEngine.Screen.currentResolution.width;
        int currentHeight = UnityEngine.Screen.currentResolution.height;

        for (int i = 0; i < resolutions.Length; i++)
        {
            // Picks the first entry whose width and height match the current resolution, ignoring
            // refresh rate.
            if (resolutions[i].width == currentWidth && resolutions[i].height == currentHeight)
            {
                currentResolutionIndex = i;
                break;
            }
        }

        // Switches to fullscreen at start-up; LoadSettings, which Start runs afterwards, then
        // applies the stored screen mode.
        UnityEngine.Screen.SetResolution(resolutions[currentResolutionIndex].width, resolutions[currentResolutionIndex].height, true);

        string currentResolution = resolutions[currentResolutionIndex].width + " x " + resolutions[currentResolutionIndex].height;

        resolutionText.text = currentResolution;
    }

    public void SetFullscreen(bool isFullscreen)
    {
        UnityEngine.Screen.fullScreen = isFullscreen;

        // Applied immediately but only written into CurrentSettings; the file is written when
        // SaveSettings runs.
        JsonSaveSystem.CurrentSettings.Fullscreen = isFullscreen;
        settingsModified = true;
    }

    public void SetVSync(bool isOn)
    {
        // A vSyncCount of 1 waits for every vertical blank and 0 turns V-Sync off; the stored
        // value uses the same 1 or 0.
        QualitySettings.vSyncCount = isOn ? 1 : 0;

        JsonSaveSystem.CurrentSettings.VSyncState = isOn ? 1 : 0;
        settingsModified = true;
    }

    public void SetResolution(bool increase)
    {
        // Starts the fade on the resolution label before the text changes.
        changingResText.SetTrigger("IsFading");

        // Clamped to the list, so at either end the index stays put: with 5 entries, increase at
        // index 4 stays 4 and decrease at 0 stays 0.
        currentResolutionIndex = Mathf.Clamp(currentResolutionIndex + (increase ? 1 : -1), 0, resolutions.Length - 1);

        UnityEngine.Resolution selectedResolution = resolutions[currentResolutionIndex];
        // Keeps the current fullscreen state so only the size changes.
        UnityEngine.Screen.SetResolution(selectedResolution.width, selectedResolution.height, UnityEngine.Screen.fullScreen);

        resolutionText.text = resolutions[currentResolutionIndex].ToString();

        JsonSaveSystem.CurrentSettings.ResolutionIndex = currentResolutionIndex;
        settingsModified = true;
    }

    public void SetTextureQuality(bool increase)
    {
        // Clamped to 0..3 and applied as the mipmap limit, so stepping from index 1 to 2 drops
        // textures from half to quarter size.
        textureIndex = Mathf.Clamp(textureIndex + (increase ? 1 : -1), 0, textureQualities.Length - 1);

        QualitySettings.globalTextureMipmapLimit = textureIndex;

        var textureIndexString = textureQualities[textureIndex];
        // A manual texture change sets qualityIndex to 3 and shows that label, without calling
        // SetQualityLevel.
        qualityIndex = 3;
        qualityText.text = Qualities[qualityIndex];

        JsonSaveSystem.CurrentSettings.TextureIndex = textureIndex;
        settingsModified = true;
    }

    public void SetScreenMode(bool increase)
    {
        // Clamping to 0..2 keeps the index inside ScreenMode, so the default case is only a
        // fallback.
        screenModeIndex = Mathf.Clamp(screenModeIndex + (increase ? 1 : -1), 0, ScreenMode.Length - 1);
        switch (screenModeIndex)
        {
            case 0:
                UnityEngine.Screen.fullScreenMode = FullScreenMode.FullScreenWindow;
                break;
            case 1:
                UnityEngine.Screen.fullScreenMode = FullScreenMode.MaximizedWindow;
                break;
            case 2:
                UnityEngine.Screen.fullScreenMode = FullScreenMode.Windowed;
                break;
            default:
                UnityEngine.Screen.fullScreenMode = FullScreenMode.FullScreenWindow;
                break;
        }
        screenModeText.text = ScreenMode[screenModeIndex];

        JsonSaveSystem.CurrentSettings.ScreenModeIndex = screenModeIndex;
        // Unlike the other handlers, this writes the file at once and leaves settingsModified
        // untouched, so a screen-mode change alone does not raise the save prompt.
        JsonSaveSystem.SaveToJson();
    }

    /// <summary>
    /// QualitySettings.antiAliasing takes the sample count, so index 1 ("2x") gives 2, 2 gives 4
    /// and 3 gives 8.
    /// </summary>
    public void SetAntiAliasing(bool increase)
    {
        aaIndex = Mathf.Clamp(aaIndex + (increase ? 1 : -1), 0, aaOptions.Length - 1);

        var antiAliasingString = aaOptions[aaIndex];
        QualitySettings.antiAliasing = aaIndex == 0 ? 0 : 1 << aaIndex;

        qualityIndex = 3;
        qualityText.text = Qualities[qualityIndex];

        JsonSaveSystem.CurrentSettings.AAIndex = aaIndex;
        settingsModified = true;
    }

    public void SetQuality(bool increase)
    {
        // Clamped to 0..3, the four presets handled below; the same index is handed to
        // SetQualityLevel as the project's quality level position.
        qualityIndex = Mathf.Clamp(qualityIndex + (increase ? 1 : -1), 0, 3);
        if (qualityIndex != 4)
        {
            QualitySettings.SetQualityLevel(qualityIndex);
        }

        string qualityLevel = "";
        // Each preset also overrides texture and anti-aliasing: Very Low and Low use quarter-size
        // textures, Medium half size, all three with anti-aliasing off; High uses full size with
        // aaIndex 1, which is two samples.
        switch (qualityIndex)
        {
            case 0:
                qualityLevel = "Very Low";
                textureIndex = 2;
                aaIndex = 0;
                QualitySettings.globalTextureMipmapLimit = textureIndex;
                QualitySettings.antiAliasing = aaIndex;
                settingTextUpdater();
                break;
            case 1:
                qualityLevel = "Low";
                textureIndex = 2;
                aaIndex = 0;
                QualitySettings.globalTextureMipmapLimit = textureIndex;
                QualitySettings.antiAliasing = aaIndex;
                settingTextUpdater();
                break;
            case 2:
                qualityLevel = "Medium";
                textureIndex = 1;
                aaIndex = 0;
                QualitySettings.globalTextureMipmapLimit = textureIndex;
                QualitySettings.antiAliasing = aaIndex;
                settingTextUpdater();
                break;
            case 3:
                qualityLevel = "High";
                textureIndex = 0;
                aaIndex = 1;
                QualitySettings.globalTextureMipmapLimit = textureIndex;
                QualitySettings.antiAliasing = 2;
                settingTextUpdater();
                break;
        }

        qualityText.text = qualityLevel;

        JsonSaveSystem.CurrentSettings.QualityIndex = qualityIndex;
        JsonSaveSystem.CurrentSettings.TextureIndex = textureIndex;
        JsonSaveSystem.CurrentSettings.AAIndex = aaIndex;
        // Saved immediately, so the preset values are on disk before the save prompt is answered;
        // if the changes are discarded, RestoreSettings writes the snapshot's indices back.
        JsonSaveSystem.SaveToJson();

        // liveSystem is optional and is only asked to reassign its clips when set, after the new
        // quality level is active.
        if (liveSystem != null)
        {
            liveSystem.AssignClips();
        }
        settingsModified = true;
    }

    /// <summary>
    /// Refreshes the screen-mode and quality labels from the current indices; every index read here
    /// must lie inside its label array, or the lookup throws.
    /// </summary>
    private void settingTextUpdater()
    {
        var textureIndexString = textureQualities[textureIndex];

        var qualityCheck = Qualities[qualityIndex];

        var antiAliasingString = aaOptions[aaIndex];

        screenModeText.text = ScreenMode[screenModeIndex];
        qualityText.text = qualityCheck;
    }

    public void ExitGame()
    {
        Application.Quit();
    }

    /// <summary>
    /// Writes CurrentSettings to disk, re-applies them, then snapshots them as the new baseline.
    /// The flag is cleared last because applying the settings sets it through BrightnessAdjust.
    /// </summary>
    public void SaveSettings()
    {
        audioSource.PlayOneShot(clickSound);
        JsonSaveSystem.SaveToJson();
        applyNewSettings(JsonSaveSystem.CurrentSettings);
        originalSettings = JsonSaveSystem.CurrentSettings.Clone();
        settingsModified = false;
    }

    /// <summary>
    /// Reads the file into CurrentSettings, records the baseline snapshot used by RestoreSettings,
    /// then applies the loaded values. The flag set while applying is left for the caller; Start
    /// clears it.
    /// </summary>
    public void LoadSettings()
    {
        JsonSaveSystem.LoadFromJson();
        originalSettings = JsonSaveSystem.CurrentSettings.Clone();
        applyNewSettings(JsonSaveSystem.CurrentSettings);
    }

    /// <summary>
    /// Loads the stored indices, applies them and pushes them into the sliders. Setting a slider's
    /// value can fire its change handler, which writes back into CurrentSettings and marks the
    /// screen as modified.
    /// </summary>
    private void applyNewSettings(PlayerData playerData)
    {
        // A null argument changes nothing.
        if (playerData != null)
        {
            qualityIndex = playerData.QualityIndex;
            textureIndex = playerData.TextureIndex;
            aaIndex = playerData.AAIndex;
            screenModeIndex = playerData.ScreenModeIndex;
            QualitySettings.SetQualityLevel(qualityIndex);
            QualitySettings.globalTextureMipmapLimit = textureIndex;
            QualitySettings.antiAliasing = aaIndex == 0 ? 0 : 1 << aaIndex;
            // Same index-to-mode mapping as SetScreenMode: 0 fullscreen window, 1 maximized
            // window, 2 windowed; an index outside 0..2 throws.
            UnityEngine.Screen.fullScreenMode = new[] { FullScreenMode.FullScreenWindow, FullScreenMode.MaximizedWindow, FullScreenMode.Windowed }[screenModeIndex];

            volumeSlider.value = playerData.Volume;
            vsyncToggle.isOn = playerData.VSyncState != 0;

            // Reads the slider back after it has clamped the stored value to its range, and
            // converts linear volume to decibels: 1 gives 0 dB, 0.5 about -6 dB, 0.1 gives -20 dB.
            audioMixer.SetFloat("MasterVolume", Mathf.Log10(volumeSlider.value) * 20);

            BrightnessSlider.value = playerData.Exposure;
            // Called directly to push the exposure into the volume profile; it reads
            // BrightnessSlider.value, which was just set, and marks the settings modified.
            BrightnessAdjust(playerData.Exposure);

            MouseSlider.value = playerData.MouseSensitivity;
        }
    }

    public void OptionsButton()
    {
        graphicsSettingsCanvas.SetActive(true);
        mainMenuCanvas.SetActive(false);
    }

    public void QuitConfirm()
    {
        mainMenuCanvas.SetActive(false);
        quitConfirmCanvas.SetActive(true);
    }

    public void NotQuitting()
    {
        mainMenuCanvas.SetActive(true);
        quitConfirmCanvas.SetActive(false);
    }

    public void MenuSwitchConfirm()
    {
        mainMenuCanvas.SetActive(false);
        backToMenuCanvas.SetActive(true);
    }

    public void NotBackToMenu()
    {
        mainMenuCanvas.SetActive(true);
        backToMenuCanvas.SetActive(false);
    }

    /// <summary>
    /// With unsaved changes this opens the save prompt and stays in settings; otherwise it closes
    /// the settings canvas, reopens mainMenuCanvas and, in the pause menu, clears MenuLocked.
    /// Either path plays the click.
    /// </summary>
    public void BackOption()
    {
        if (settingsModified)
        {
            audioSource.PlayOneShot(clickSound);
            ShowSaveConfirmationDialog();
            return;
        }

        if (!isMenu)
        {
            pauseMenu.MenuLocked = false;
        }

        audioSource.PlayOneShot(clickSound);
        graphicsSettingsCanvas.SetActive(false);
        mainMenuCanvas.SetActive(true);
    }

    public void ShowSaveConfirmationDialog()
    {
        graphicsSettingsCanvas.SetActive(false);
        saveConfirmationCanvas.SetActive(true);
    }

    public void ConfirmSaveSettings()
    {
        // SaveSettings already records the baseline and clears the flag; after it, the prompt and
        // settings canvas close and the pause menu is unlocked when this is not the main menu.
        SaveSettings();

        graphicsSettingsCanvas.SetActive(false);
        saveConfirmationCanvas.SetActive(false);
        mainMenuCanvas.SetActive(true);

        originalSettings = JsonSaveSystem.CurrentSettings.Clone();
        settingsModified = false;

        if (!isMenu)
        {
            pauseMenu.MenuLocked = false;
        }
    }

    public void DiscardSettings()
    {
        // Puts the snapshot's indices back before the canvases switch, so the screen is left
        // showing the restored values.
        RestoreSettings();

        graphicsSettingsCanvas.SetActive(false);
        mainMenuCanvas.SetActive(true);
        saveConfirmationCanvas.SetActive(false);

        if (!isMenu)
        {
            pauseMenu.MenuLocked = false;
        }
    }

    public void ResetConfirmation()
    {
        graphicsSettingsCanvas.SetActive(false);
        resetConfirmationCanvas.SetActive(true);
    }

    public void NotReset()
    {
        graphicsSettingsCanvas.SetActive(true);
        resetConfirmationCanvas.SetActive(false);
    }

    public void ResetSettings()
    {
        // Clears the JSON data and every PlayerPrefs key, then reloads the active scene so its
        // components start again and read the reset data.
        JsonSaveSystem.ResetJsonData();
        PlayerPrefs.DeleteAll();
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

    /// <summary>
    /// Only the fields that applyNewSettings copies are restored, and saved again, since the
    /// setters may already have saved the changed indices. CurrentSettings itself is not replaced
    /// from the snapshot.
    /// </summary>
    private void RestoreSettings()
    {
        JsonSaveSystem.CurrentSettings.QualityIndex = originalSettings.QualityIndex;
        JsonSaveSystem.CurrentSettings.TextureIndex = originalSettings.TextureIndex;
        JsonSaveSystem.CurrentSettings.AAIndex = originalSettings.AAIndex;
        JsonSaveSystem.CurrentSettings.ScreenModeIndex = originalSettings.ScreenModeIndex;
        applyNewSettings(originalSettings);
        // Runs after applying so the labels match the restored indices.
        settingTextUpdater();
        JsonSaveSystem.SaveToJson();
        // Cleared after applyNewSettings, which sets the flag through BrightnessAdjust.
        settingsModified = false;
    }

    public void CreditsOption()
    {
        creditsCanvas.SetActive(true);
        mainMenuCanvas.SetActive(false);
    }

    public void BackFromCreditsOption()
    {
        creditsCanvas.SetActive(false);
        mainMenuCanvas.SetActive(true);
    }

    public void BrightnessAdjust(float value)
    {
        // Only applies when the profile holds a ColorAdjustments override; the value comes from
        // BrightnessSlider rather than the argument and is stored rounded to three places, so
        // 0.12345 becomes 0.123. The flag is set either way.
        if (BrightnessVolume.TryGet(out ColorAdjustments colorAdjustments))
        {
            exposure = BrightnessSlider.value;
            colorAdjustments.postExposure.Override(exposure);

            JsonSaveSystem.CurrentSettings.Exposure = System.MathF.Round(exposure, 3);
        }
        settingsModified = true;
    }

    public void VolumeAdjust(float value)
    {
        // Converts the linear slider value to decibels for the mixer's MasterVolume parameter, so
        // 0.25 gives about -12 dB; the stored copy is rounded to three places.
        audioMixer.SetFloat("MasterVolume", Mathf.Log10(value) * 20);

        JsonSaveSystem.CurrentSettings.Volume = System.MathF.Round(value, 3);
        settingsModified = true;
    }

    public void MouseAdjust(float value)
    {
        // The stored value is unrounded, while the live mouse look gets it rounded to three
        // places.
        JsonSaveSystem.CurrentSettings.MouseSensitivity = value;
        settingsModified = true;
        // Any exception from reaching GameManager.Instance.MouseLookRef is ignored, so the setting
        // is still stored in scenes where that chain cannot be resolved.
        try
        {
            GameManager.Instance.MouseLookRef.MouseSensitivity = System.MathF.Round(value, 3);
            settingsModified = true;
        }
        catch
        {

        }
    }
}
