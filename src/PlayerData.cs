/*
 * Holds the settings, progress and achievement flags that JsonUtility writes to and reads from the
 * save file; its public fields are the saved data.
 */
using UnityEngine;

[System.Serializable]
public class PlayerData
{
    public int QualityIndex;
    public int ResolutionIndex;
    public int TextureIndex;
    public int AAIndex;
    public int ScreenModeIndex;
    public bool Fullscreen;
    public float Volume;
    public float Exposure;
    public float MouseSensitivity;
    public string selectedLanguage;
    public int VSyncState;
    public int DifficultyIndex;
    public bool isContinueActive;
    public bool isOnceDead;

    public bool isUndergroundUnlocked;

    public bool IsStoryPlayed;
    public bool IsEndPlayed;

    public bool IsNightmareModeUnlocked;
    public bool IsNightmareModeActive;

    public int CollectiblesCount;

    public int KamlaCatchCount;

    public bool ReadOuterNote;
    
    [Header("Achievements")]
    public bool DeathDefier;
    public bool LoreMaster;
    public bool Uncatchable;
    public bool AtDeathsDoor;
    public bool TheCollector;
    public bool TheAllKnowing;
    public bool ThePerfectRitual;
    public bool Unrelenting;

    /// <summary>
    /// The JSON round trip gives a copy whose dolls array is a separate array, so changing the copy
    /// leaves this instance untouched.
    /// </summary>
    public PlayerData Clone()
    {
        string jsonString = JsonUtility.ToJson(this);
        PlayerData cloned = JsonUtility.FromJson<PlayerData>(jsonString);

        return cloned;
    }

    [Header("Timers")] 
    public float NormalModeTimer = 999999999999999f; 
    public float NightmareModeTimer = 999999999999999f;

    /// <summary>
    /// Eight flags, one per doll index; DollManager's notice also shows the total as /8.
    /// </summary>
    [Header("Dolls")] 
    public bool[] dolls = new bool [8];
}
