/*
 * Fills the recipe-book item labels, and the notes-book labels outside the outer area, with item
 * names from the language data LanguageManager has chosen. Awake publishes the instance as a
 * static. Start then writes the labels, so LanguageManager.GeneralData must already be set when
 * this Start runs, or the label writes throw. currentLanguage is copied from the saved settings
 * but plays no part in choosing the text.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GameLocalization : MonoBehaviour
{
    #region Variables  
    /// <summary>
    /// Assigned in Awake; when several exist, the last one to wake is kept.
    /// </summary>
    public static GameLocalization Instance;

    [Header("Recipe Book")]
    [SerializeField] private Text Camphor;
    [SerializeField] private Text Gangajal;
    [SerializeField] private Text SaltBowl;
    [SerializeField] private Text PrayerBook;
    [SerializeField] private Text KalashPot;
    [SerializeField] private Text Thali;

    [Header("Notes Book")]
    [SerializeField] private Text panelCamphor;
    [SerializeField] private Text panelGangajal;
    [SerializeField] private Text panelSaltBowl;
    [SerializeField] private Text panelPrayerBook;
    [SerializeField] private Text panelKalashPot;
    [SerializeField] private Text panelThali;

    [Header("Items in Scene Changer")]
    [SerializeField] private bool isOuterArea; //We need to switch between the Beginning area items and the Final Area Items

    public string currentLanguage = "English";
    #endregion Variables  

    #region Unity Callback Methods 
    void Start()
    {
        // Only stored; the labels read GeneralData, whatever this string holds.
        currentLanguage = JsonSaveSystem.CurrentSettings.selectedLanguage;
        localizationFeature();
    }

    private void Awake()
    {
        Instance = this;
    }
    #endregion Unity Callback Methods 

    #region Other Methods 
    //Localization Feature for Recipe Book
    void localizationFeature()
    {
        Camphor.text = LanguageManager.GeneralData.Camphor;
        Gangajal.text = LanguageManager.GeneralData.Gangajal;
        SaltBowl.text = LanguageManager.GeneralData.SaltBowl;
        PrayerBook.text = LanguageManager.GeneralData.PrayerBook;
        KalashPot.text = LanguageManager.GeneralData.KalashPot;
        Thali.text = LanguageManager.GeneralData.Thali;

        // In the outer area the six notes-book fields are never read or written.
        if (!isOuterArea)
        {
            panelCamphor.text = LanguageManager.GeneralData.Camphor;
            panelGangajal.text = LanguageManager.GeneralData.Gangajal;
            panelSaltBowl.text = LanguageManager.GeneralData.SaltBowl;
            panelPrayerBook.text = LanguageManager.GeneralData.PrayerBook;
            panelKalashPot.text = LanguageManager.GeneralData.KalashPot;
            panelThali.text = LanguageManager.GeneralData.Thali;
        }
    }
    #endregion Other Methods 
}
