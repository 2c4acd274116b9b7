/*
 * Starts the Steam client when the scene begins, pumps its callbacks each frame and shuts it down
 * on quit. It also exposes achievement unlocking plus two inspector context-menu helpers for
 * testing.
 */
using UnityEngine;
using Steamworks;
using Unity.VisualScripting;

public class SteamIntegration : MonoBehaviour
{
    [SerializeField] private string[] AchievementIDs;

    [SerializeField] private string tempAchievementID;

    // Steam app id of the game
    private const uint SteamAppId = 0;

    // Start is called before the first frame update
    void Start()
    {
        try
        {
            // An initialization failure is only logged, so the game keeps running without Steam.
            SteamClient.Init(SteamAppId, true);
            Debug.Log(SteamClient.Name);
        }
        catch(System.Exception ex)
        {
            Debug.Log(ex);
        }
    }

    private void OnApplicationQuit()
    {
        SteamClient.Shutdown();
    }

    // Update is called once per frame
    void Update()
    {
        SteamClient.RunCallbacks();
    }

    public void UnlockAchievement(string AchievementID)
    {
        try
        {
            var achievement= new Steamworks.Data.Achievement(AchievementID);
            // Any exception from creating or triggering the achievement is caught and logged as a
            // failure.
            achievement.Trigger(true);
            Debug.Log("Achievement Unlocked: " + AchievementID);
        }
        catch
        {
            Debug.Log("Achievement Failed: " + AchievementID);
        }


    }

    [ContextMenu("Unlock Test Achievement")] 
    public void TestAchievementUnlock()
    {
        UnlockAchievement(tempAchievementID);
    }


    [ContextMenu("Clear All Achievements")]
    public void ClearAllAchievements()
    {
        // Clearing only runs inside the editor; in a build, the menu action does nothing.
        if (Application.isEditor)
        {
            foreach(var id in AchievementIDs)
            {
                Steamworks.Data.Achievement achievement= new Steamworks.Data.Achievement(id);
                achievement.Clear();
                
            }
            Debug.Log("All Achievements Reset");
        }
    }
}
