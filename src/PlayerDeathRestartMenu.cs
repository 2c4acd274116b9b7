/*
 * Runs the death screen: it plays a death video chosen by graphics quality and shows a subtitle
 * partway through. After the video's length, it unlocks the cursor and shows a menu offering a
 * restart or a return to the main menu. Start prepares everything before launching the two
 * coroutines, including a random loading tip and background that stay hidden until a restart is
 * chosen.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PlayerDeathRestartMenu : MonoBehaviour
{
    private float time = 18f;
    [SerializeField] VideoClip clip;
    [SerializeField] private GameObject videoRaw;

    [SerializeField] private GameObject pauseMenu;

    [SerializeField] private string menuScene = "Menu";
    [SerializeField] private string haveliScene = "Haveli";

    [SerializeField] private GameObject subtitleCanvas;
    [SerializeField] private List<Sprite> loadingBackground = new List<Sprite>();
    [SerializeField] private List<string> loadingTips = new List<string>();
    [SerializeField] private Image loadingScreenBackgroundImage;
    [SerializeField] private Text loadingScreenText;
    [SerializeField] private GameObject loadingImage;
    [SerializeField] private Text resumeText;
    [SerializeField] private Text menuText;
    [SerializeField] private Text gameOverText;
    [SerializeField] private Text deathSubtitle;
    public string Language = "English";
    void Start()
    {
        LoadSettings();
        assignClip();
        // The 18 second default is replaced by the chosen clip's length, so assignClip must run
        // first.
        time = (float)clip.length;
        pauseMenu.SetActive(false);
        subtitleCanvas.SetActive(false);
        // Integer Random.Range excludes its upper bound, so any tip or background can be picked;
        // each list needs at least one entry.
        loadingScreenText.text = loadingTips[Random.Range(0,loadingTips.Count)];
        loadingScreenBackgroundImage.overrideSprite = loadingBackground[Random.Range(0, loadingBackground.Count)];
        loadingImage.SetActive(false);
        localization();
        StartCoroutine(TimerSceneChange(time));
        StartCoroutine(SubtitleActivate());

    }

    [Header("Video Clip Replacement - Low")]
    [SerializeField] private VideoClip deathClipLow;
    [Header("Video Clip Replacement - Medium")]
    [SerializeField] private VideoClip deathClipMedium;
    [Header("Video Clip Replacement - High")]
    [SerializeField] private VideoClip deathClipHigh;
    private void assignClip()
    {
        // Quality 0 and 1 share the low clip; any other index keeps the clip set in the inspector.
        switch (JsonSaveSystem.CurrentSettings.QualityIndex)
        {
            case 0:
                clip = deathClipLow;
                return;
            case 1:
                clip = deathClipLow;
                return;
            case 2:
                clip = deathClipMedium;
                return;
            case 3:
                clip = deathClipHigh;
                return;
            default:
                return;
        }
    }

    IEnumerator TimerSceneChange(float time)
    {
        yield return new WaitForSeconds(time);
        videoRaw.SetActive(false);
        UnityEngine.Cursor.lockState = CursorLockMode.None;
        UnityEngine.Cursor.visible = true;
        pauseMenu.SetActive(true);

    }

    IEnumerator SubtitleActivate()
    {
        // The subtitle is visible from 9.5 to 13.5 seconds after Start, independent of the video
        // length.
        yield return new WaitForSeconds(9.5f);
        subtitleCanvas.SetActive(true);
        yield return new WaitForSeconds(4f);
        subtitleCanvas.SetActive(false);

    }

    public void MenuLoad()
    {
        SceneManager.LoadScene(menuScene);
    }

    public void HaveliLoad()
    {
        // The loading screen is shown before the restart scene is requested.
        loadingImage.SetActive(true);
        SceneManager.LoadScene(haveliScene);
    }

    public void LoadSettings()
    {
        Language = JsonSaveSystem.CurrentSettings.selectedLanguage;
    }

    private void localization()
    {
        // The labels take their text and font from the shared language data, not from the Language
        // field.
        resumeText.text = LanguageManager.GeneralData.Restart;
        menuText.text = LanguageManager.GeneralData.BackToMenu;
        gameOverText.text = LanguageManager.GeneralData.GameOver;
        deathSubtitle.text = LanguageManager.GeneralData.DeathSubtitle;

        resumeText.font= LanguageManager.GeneralData.font;
        menuText.font = LanguageManager.GeneralData.font;
        gameOverText.font = LanguageManager.GeneralData.font;
        deathSubtitle.font = LanguageManager.GeneralData.font;
    }
}
