/*
 * Keeps the game's settings and progress in one static PlayerData and stores it as indented JSON
 * in a file under Application.persistentDataPath. Awake sets that folder and loads, so saves and
 * loads must come after it; with an empty folder, Path.Combine yields the bare file name, relative
 * to the working directory. Save and load both pass through fileStatus, which writes defaults when
 * the file is missing, and any failure while loading falls back to ResetJsonData.
 */
using System.IO;
using UnityEngine;

public class JsonSaveSystem : MonoBehaviour
{
    public static PlayerData CurrentSettings = new PlayerData();
    public static string jsonFilePath = string.Empty;

    private void Awake()
    {
        jsonFilePath = Application.persistentDataPath;
        LoadFromJson();
    }

    public static void SaveToJson() // use to set data in the system
    {
        string name = "PlayerDataConfig.json"; // name of the json file
        // On a first run this creates the file and fills it with defaults before the write below.
        fileStatus(Path.Combine(jsonFilePath, name)); // check if the file is there or not
        string jsonData = JsonUtility.ToJson(CurrentSettings, true);
        File.WriteAllText(Path.Combine(jsonFilePath, name), jsonData);
    }
    public static void LoadFromJson() // use to get data out of the system
    {
        try
        {
            string name = "PlayerDataConfig.json";
            fileStatus(Path.Combine(jsonFilePath, name));
            string stringdata = File.ReadAllText(Path.Combine(jsonFilePath, name));
            CurrentSettings = JsonUtility.FromJson<PlayerData>(stringdata);
            // A sensitivity above 10 is put back to 1.5 and saved at once.
            if (CurrentSettings.MouseSensitivity > 10)
            {
                CurrentSettings.MouseSensitivity = 1.5f;
                SaveToJson();
            }
        }
        catch
        {
            ResetJsonData();
        }
    }

    public static void ResetJsonData()
    {
        // A language in memory survives the reset; every other field returns to fileStatus defaults
        // once the file is deleted.
        string languageName = CurrentSettings.selectedLanguage;

        string name = "PlayerDataConfig.json"; // name of the json file
        if (File.Exists(Path.Combine(jsonFilePath, name)))
        {
            File.Delete(Path.Combine(jsonFilePath, name));
            fileStatus(Path.Combine(jsonFilePath, name));
        }

        if (!string.IsNullOrEmpty(languageName))
            CurrentSettings.selectedLanguage = languageName;
        if (CurrentSettings.MouseSensitivity > 15)
        {
            CurrentSettings.MouseSensitivity = 1.5f;
            SaveToJson();
        }
        SaveToJson();
    }

    /// <summary>
    /// Sets defaults on the shared CurrentSettings only when the file is missing; an existing file
    /// leaves memory untouched.
    /// </summary>
    private static void fileStatus(string path)
    {
        if (!File.Exists(path))
        {
            CurrentSettings.QualityIndex = 3;
            CurrentSettings.TextureIndex = 0;
            CurrentSettings.ScreenModeIndex = 0;
            CurrentSettings.AAIndex = 1;
            CurrentSettings.Fullscreen = true;
            CurrentSettings.Volume = 1f;
            CurrentSettings.Exposure = 1.5f;
            CurrentSettings.MouseSensitivity = 3f;
            CurrentSettings.VSyncState = 0;
            CurrentSettings.DifficultyIndex = 1;
            CurrentSettings.selectedLanguage = "English";
            CurrentSettings.isContinueActive = false;
            CurrentSettings.isOnceDead = false;

            CurrentSettings.CollectiblesCount = 0;
            CurrentSettings.isUndergroundUnlocked = false;

            CurrentSettings.IsStoryPlayed = false;
            CurrentSettings.IsEndPlayed = false;

            CurrentSettings.IsNightmareModeUnlocked = false;
            CurrentSettings.IsNightmareModeActive = false;

            CurrentSettings.ReadOuterNote = false;

            CurrentSettings.NormalModeTimer = 999999999999999f;
            CurrentSettings.NightmareModeTimer = 999999999999999f;

            for (int i = 0; i < CurrentSettings.dolls.Length; i++)
            {
                CurrentSettings.dolls[i] = false;
            }

            // SaveToJson calls fileStatus again, but this empty file now exists, so the recursion
            // stops after one level.
            File.WriteAllText(path, string.Empty);

            SaveToJson();
        }
    }
}
