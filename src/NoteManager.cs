using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scene-wide reader for the notes. It opens the note panel with a note's text and closes it
/// again, owns the "E to read" prompt, and counts the notes read in this level toward the Lore
/// Master achievement.
/// </summary>
public class NoteManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so notes can reach it from their own Start or Update. If two NoteManagers
    /// exist, the last one to wake wins.
    /// </summary>
    public static NoteManager Instance;

    [Header("Note Panel")]
    [SerializeField] private GameObject notePanel;
    [SerializeField] private Text noteText;

    [Header("Interact Prompt")]
    [SerializeField] private GameObject eToReadPrompt;

    /// <summary>
    /// Notes in the level. Lore Master unlocks when this many different notes have been read.
    /// </summary>
    [Header("Lore Master")]
    [SerializeField] private int notesInLevel = GlobalConstants.LOREMASTERNOTECOUNT;
    private int notesRead;

    private int noteFontSize;

    private void Awake()
    {
        Instance = this;
    }

    private void Start()
    {
        // FontApplier scales the size it finds, so the designed size is kept to start from on
        // every note instead of growing each time one is opened.
        noteFontSize = noteText.fontSize;
        notePanel.SetActive(false);
        eToReadPrompt.SetActive(false);
    }

    /// <summary>
    /// A note calls this with its text both when it opens and when it closes: a closed panel opens
    /// showing the text in the language's note font (reshaped for Arabic), and an open one
    /// closes.
    /// </summary>
    public void ReadNoteChecker(string text)
    {
        if (notePanel.activeSelf)
        {
            notePanel.SetActive(false);
            return;
        }

        noteText.fontSize = noteFontSize;
        LanguageManager.FontApplier(LanguageManager.GeneralData.NoteFont, noteText, text);
        notePanel.SetActive(true);
        EToEnterState(false);
    }

    /// <summary>
    /// Called once per note, the first time it is read. The count lives on this scene object, so it
    /// starts over when the level loads again, and the achievement fires on exact equality, once
    /// per playthrough of the level.
    /// </summary>
    public void LoreMasterAchievement()
    {
        notesRead++;
        if (notesRead == notesInLevel)
        {
            JsonSaveSystem.CurrentSettings.LoreMaster = true;
            JsonSaveSystem.SaveToJson();
            GameManager.Instance.Steam.UnlockAchievement(GlobalConstants.LORE_MASTER);
        }
    }

    /// <summary>   Shows or hides the "E to read" prompt. </summary>
    public void EToEnterState(bool state)
    {
        eToReadPrompt.SetActive(state);
    }
}
