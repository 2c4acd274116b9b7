/*
 * Holds everything that changes with the language: fonts, a flag sprite, menu and pause texts,
 * story and note pages, subtitles, dialogue lines and per-item data. Each LanguageScriptable asset
 * wraps one instance. LanguageManager copies the chosen one into its static GeneralData, which
 * other scripts read. ItemData groups one item's names, description, sprite and scene object.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Serializable so the whole block is stored and edited inline inside its LanguageScriptable asset.
/// </summary>
[System.Serializable]
public class LanguageData
{
    /// <summary>
    /// Used as the image of this language's dropdown option and as the selected flag icon.
    /// </summary>
    public Sprite CountryFlag;
    /// <summary>
    /// LanguageManager applies this font to the language-selection labels.
    /// </summary>
    public Font font;
    public Font NoteFont;
    public Font DialogueFont;
    /// <summary>
    /// FontApplier compares this with "Arabic" to decide whether text is passed through
    /// ArabicFixer.Fix first.
    /// </summary>
    public string LanguageName;

    [Header("Main Menu")]
    public string SelectLanguage;
    public string LanguageSelectionStart;
    public string SelectDifficulty;
    public string MenuStart;
    public string Quit;
    public string Options;
    public string Credits;
    public string Continue;
    public string NightmareMode;
    public string NightmareUnlockCondition;
    public string WantToQuit;
    public string Loading;
    public List<string> Tips;

    [Header("Pause Menu")]
    public string Resume;
    public string Objective;
    public string OuterAreaObjective;
    public string BackToMenu;
    public string Confirmation;
    public string Yes;
    public string No;
    public string WantToSave;
    public string Collectibles;
    public string ChangingRes;
    public string GameOver;
    public string Restart;
    public string Reset;
    public string ResetConfirm;
    public string LivesRemaining;

    [Header("Options Menu")]
    public string Brightness;
    public string Volume;
    public string Resolution;
    public string Quality;
    public string TextureQuality;
    public string AntiAliasing;
    public string SaveSettings;
    public string FullScreen;
    public string VSync;
    public string MouseSensi;
    public string BackText;
    public string Language;

    [Header("Game Complete Panel")]
    public string ThanksForPlaying;
    public string MoreContent;

    [Header("Story Panel Subtitles")]
    [TextArea(15, 15)]
    public List<string> StoryPanelText;
    public List<string> EndPanelText;

    /// <summary>
    /// GameLocalization writes these six names to both the recipe-book and notes-book labels.
    /// </summary>
    [Header("Recipe Book")]
    public string Camphor;
    public string Gangajal;
    public string SaltBowl;
    public string PrayerBook;
    public string KalashPot;
    public string Thali;

    [Header("Notes")]
    [TextArea(15, 15)]
    public List<string> NoteText;

    [Header("Key Collect")]
    public string BedroomKey;
    public string CabinetKey;

    [Header("UI Texts")]
    public string HoldToFill;
    public string FillingWater;
    public string AlreadyHolding;
    public string BedroomKeyToUnlock;
    public string LockedFromBehind;
    public string NeedKey;
    public string HoldEToPlace;
    public string SomethingCanBePlaced;
    public string Headhunted;
    public string CannotPickNote;
    public string Interact;
    public string ShiftToRun;
    public string LockedFromBelow;
    public string DeathSubtitle;

    [Header("Subtitled Decals")]
    public string Peshaab;
    public string Kamla;
    public string MautKareeb;

    [Header("Start Controls Panel")]
    public string InteractE;
    public string PauseMenu;
    public string Move;
    public string Look;
    public string Sprint;

    [Header("Objective Panel")]
    public string ObjectiveHeading;
    public string FindKamla;
    public string ExorciseKamla;
    public string PlaceItemInCourtyard;

    [Header("Subtitle Texts")]
    public string OuterAreaSubtitle;
    public string OmTryambakamSubtitle;
    public string ChantSubtitle;

    [Header("Underground Text")]
    public string DistractKamlaUnderground;

    [Header("Kamla Dialogues")]
    public string[] kamlaDialogueSubtitle;
    public string[] DialogueBeforeTwoItemsSubtitle;
    public string[] DialogueTwoToFourItemsSubtitle;
    public string[] DialogueMoreThanFourItemsSubtitle;
    public string[] DialogueHideKillSubtitle;
    public string[] DialogueInvestigateSubtitle;

    /// <summary>
    /// RetrieveAllItems adds these, together with NajarBattu, to the static item list in its own
    /// fixed order, starting with ThaliData.
    /// </summary>
    [Header("Recipe Items Data")]
    public ItemData CamphorData;
    public ItemData ThaliData;
    public ItemData SaltBowlData;
    public ItemData PrayerBookData;
    public ItemData KalashPotData;
    public ItemData GangaJalData;
    public ItemData SmudgeStickData;
    public ItemData GanpatiMurtiData;

    [Header("Other Items Data")]
    public ItemData NajarBattu;
    /// <summary>
    /// FontApplier multiplies a label's current size by this and truncates the result: 1.5 turns 20
    /// into 30 and 15 into 22. At 1 sizes stay unchanged.
    /// </summary>
    public float FontSizeMultiplier = 1;
}

/// <summary>
/// Each language asset holds its own set, so names, descriptions and images can differ per
/// language.
/// </summary>
[System.Serializable]
public class ItemData
{
    public string ItemName;
    public string ItemNameForDisplay;
    public string ItemDescription;
    public Sprite ItemImage;
    public GameObject ItemObject;
}
