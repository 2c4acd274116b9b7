/*
 * Shows or hides the scene's collectible dolls from the saved collection flags and records each
 * new collection. Start first activates each doll whose saved flag is false, then hides all of
 * them in nightmare mode, so that second pass wins. DollBoolCheck marks the flag, raises the count
 * and saves. It unlocks the collector achievement once the count reaches the list size and then
 * pops up a count notice.
 */
using System.Collections.Generic;
using UnityEngine;

public class DollManager : MonoBehaviour
{
    [Header("For Doll Spawner")]
    [SerializeField] private List<GameObject> dollsList = new List<GameObject>();
    
    [SerializeField] private PauseMenuAndRecipeManager pauseMenu;
    [SerializeField] private NotificationPopOut notificationPop;
    
    private void Start()
    {
        dollSpawner();
        nightmareDollRemover();
    }

    private void dollSpawner()
    {
        // Index i reads both dollsList and the saved dolls array, so the list may not hold more
        // entries than that array.
        for (int i = 0; i < dollsList.Count; i++)
        {
            if (JsonSaveSystem.CurrentSettings.dolls[i])
            {
                dollsList[i].SetActive(false);
            }
            else
            {
                dollsList[i].SetActive(true);
            }
        }
    }

    private void nightmareDollRemover()
    {
        if (JsonSaveSystem.CurrentSettings.IsNightmareModeActive)
        {
            for (int i = 0; i < dollsList.Count; i++)
            {
                dollsList[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// The count rises on every call, even for an index whose flag is already true. With eight
    /// dolls listed, the eighth collection makes the count equal 8 and sets TheCollector.
    /// </summary>
    public void DollBoolCheck(int index)
    {
        JsonSaveSystem.CurrentSettings.dolls[index] = true;
        JsonSaveSystem.CurrentSettings.CollectiblesCount++;
        if (JsonSaveSystem.CurrentSettings.CollectiblesCount == dollsList.Count)
        {
            JsonSaveSystem.CurrentSettings.TheCollector = true;
            JsonSaveSystem.SaveToJson();
            GameManager.Instance.Steam.UnlockAchievement("The_Collector");
        }
        JsonSaveSystem.SaveToJson();
        pauseMenu.CollectibleTextUpdate();
        string collectibleStr;
        // Hindi and Marathi use their own format, which shows the count without the "/8" total.
        if (LanguageManager.GeneralData.LanguageName == "Hindi" || LanguageManager.GeneralData.LanguageName == "Marathi")
        {
            collectibleStr = $"{LanguageManager.GeneralData.Collectibles} ¾ {JsonSaveSystem.CurrentSettings.CollectiblesCount.ToString()}";
        }
        else
        {
            collectibleStr = $"{LanguageManager.GeneralData.Collectibles} = {JsonSaveSystem.CurrentSettings.CollectiblesCount.ToString()}/8";
        }
        
        notificationPop.NotificationPop(collectibleStr, 2f);
    }
}
