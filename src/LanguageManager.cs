/*
 * Loads the saved settings, picks the active language and publishes its data through the statics
 * GeneralData and AllItemData. In Awake it reads the JSON settings, then either fills the dropdown
 * from the language assets and selects the saved one, or, with no dropdown, applies the saved
 * language directly. A dropdown choice is saved and applied at once. FontApplier swaps font and
 * text on a label and rescales its size for the current language.
 */
using ArabicSupport;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class LanguageManager : MonoBehaviour
{
    public string CurrentlySelectedLanguage;
    public static LanguageManager Instance;
    public static LanguageData GeneralData;

    [SerializeField] private TMP_Dropdown languageDrop;
    [SerializeField] private Image selectedLanguageFlagIcon;
    [SerializeField] private LanguageScriptable[] allLanguageScriptables;
    
    [Header("Language Select Texts To Translate")]
    [SerializeField] private Text selectLanguage;
    [SerializeField] private Text start;
    [Header("Difficulty Dropdown")]
    [SerializeField] private Text selectDifficulty;

    public static List<ItemData> AllItemData = new List<ItemData>();

    private void Awake()
    {
        Instance = this;

        // Must run before AddAllAvailableOptions, which reads the saved language name.
        JsonSaveSystem.LoadFromJson();

        Debug.Log("Last Saved Language: " + JsonSaveSystem.CurrentSettings.selectedLanguage);

        AddAllAvailableOptions();
    }

    public void RetrieveAllItems()
    {
        // Cleared first so switching languages replaces the list, which holds nine entries after
        // each call.
        AllItemData.Clear();
        AllItemData.Add(GeneralData.ThaliData);
        AllItemData.Add(GeneralData.GangaJalData);
        AllItemData.Add(GeneralData.SaltBowlData);
        AllItemData.Add(GeneralData.PrayerBookData);
        AllItemData.Add(GeneralData.KalashPotData);
        AllItemData.Add(GeneralData.CamphorData);
        AllItemData.Add(GeneralData.NajarBattu);
        AllItemData.Add(GeneralData.SmudgeStickData);
        AllItemData.Add(GeneralData.GanpatiMurtiData);
    }

    void AddAllAvailableOptions()
    {
        if (languageDrop == null)
        {
            CurrentLanguageAssigner(JsonSaveSystem.CurrentSettings.selectedLanguage);
            return;
        }

        languageDrop.options.Clear();

        for (int i = 0; i < allLanguageScriptables.Length; i++)
        {
            TMP_Dropdown.OptionData option = new TMP_Dropdown.OptionData();
            // The asset's name is the string later saved and matched by CurrentLanguageAssigner.
            option.text = allLanguageScriptables[i].name;
            option.image = allLanguageScriptables[i].myLanguageData.CountryFlag;

            languageDrop.options.Add(option);

            // When no asset name matches the saved language, nothing is selected or applied and
            // GeneralData keeps its previous value.
            if (JsonSaveSystem.CurrentSettings.selectedLanguage == option.text)
            {
                languageDrop.value = i;
                CurrentLanguageAssigner(option.text);
            }
        }
    }

    public void CurrentLanguageAssigner(string languageName)
    {
        foreach (var lanScriptable in allLanguageScriptables)
        {
            // Exact name match; an unknown name returns without changing any state.
            if(lanScriptable.name == languageName)
            {
                GeneralData = lanScriptable.myLanguageData;

                applyLanguageSelectPanelTranslations();

                RetrieveAllItems();
                return;
            }
        }
    }

    public void SaveSelectedLanguage()
    {
        // Any call within half a second of the scene loading returns before saving anything.
        if (Time.timeSinceLevelLoad < 0.5f)
            return;

        Debug.Log("Selected A Language: " + languageDrop.options[languageDrop.value].text);

        JsonSaveSystem.CurrentSettings.selectedLanguage = languageDrop.options[languageDrop.value].text;
        JsonSaveSystem.SaveToJson();

        CurrentlySelectedLanguage = JsonSaveSystem.CurrentSettings.selectedLanguage;
        CurrentLanguageAssigner(CurrentlySelectedLanguage);
    }

    void applyLanguageSelectPanelTranslations()
    {
        Debug.Log("Apply Selected Language on Selection menu");

        // With no dropdown, only the data is switched and the panel labels are left alone.
        if (languageDrop == null)
            return;

        FontApplier(GeneralData.font, selectLanguage, GeneralData.SelectLanguage);
        FontApplier(GeneralData.font, start, GeneralData.LanguageSelectionStart);
        FontApplier(GeneralData.font, selectDifficulty, GeneralData.SelectDifficulty);
        selectedLanguageFlagIcon.sprite = GeneralData.CountryFlag;
    }

    public static void FontApplier(Font font, Text textField, string newText)
    {
        // Read before the change so the multiplier applies to the current size; applying twice at
        // 1.5 turns 20 into 30, then 45.
        int originalFontSize = textField.fontSize;
        textField.font = font;

        if (GeneralData.LanguageName == "Arabic")
            textField.text = ArabicFixer.Fix(newText);
        else
            textField.text = newText;
           
        // The cast truncates, so 15 × 1.5 = 22.5 becomes 22.
        textField.fontSize = (int)(originalFontSize * (GeneralData.FontSizeMultiplier));
    }
}
