/*
 * Fills the loading screen with a random localized tip and background and starts the load of the
 * game scene. Start first calls LoadSettings so the tip list and fonts come from LanguageManager
 * before a tip is picked; LoaderActivator hides the menu object and hands the scene name to
 * AsyncLoader.
 */
using JetBrains.Annotations;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Steamworks;
using TMPro;
using Vector3 = UnityEngine.Vector3;

public class LoadingScreen : MonoBehaviour
{
    [SerializeField] List<Sprite> loadingBackground = new List<Sprite>();
    [SerializeField] List<string> loadingTips = new List<string>();
    public string Language = "English";

    [SerializeField] private Text loadingScreenText;
    [SerializeField] private Text loadingText;

    [SerializeField] private Image loadingScreenBackgroundImage;

    [SerializeField] private string haveliScene = "Haveli";
    [SerializeField] private AsyncLoader asyncLoader;
    [SerializeField] private GameObject menuDisable;

    private void Start()
    {
        LoadSettings();
        // Random.Range with ints excludes the upper bound, so the pick covers indices 0 to
        // Count-1; an empty tip or background list throws here.
        loadingScreenText.text = loadingTips[Random.Range(0, loadingTips.Count)];
        loadingText.text = LanguageManager.GeneralData.Loading;
        loadingScreenBackgroundImage.overrideSprite = loadingBackground[Random.Range(0, loadingBackground.Count)];
        Cursor.lockState = CursorLockMode.None;
    }

    public void LoaderActivator()
    {
        menuDisable.SetActive(false);
        asyncLoader.LoadLevelBtn(haveliScene);
    }

    public void LoadSettings()
    {
        Language = JsonSaveSystem.CurrentSettings.selectedLanguage;
        loadingTips = LanguageManager.GeneralData.Tips;
        loadingScreenText.font = LanguageManager.GeneralData.font;
        loadingText.font = LanguageManager.GeneralData.font;
    }
}
