/*
 * Counts drawer interactions and hides the room key in a random untouched drawer once the count
 * reaches KeySpawnThreshold (5 by default). Start resets the count and collects every
 * OpenableObject without a note or collectible; drawers report in through DrawerInteracted.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class DrawerManager : MonoBehaviour
{
    public static List<OpenableObject> allDrawers = new List<OpenableObject>();
    public static int TotalDrawersInteracted = 0;
    public static int KeySpawnThreshold = 5;
    
    private void Start()
    {
        TotalDrawersInteracted = 0;
        allDrawers = FindObjectsOfType<OpenableObject>().Where(o => !o.HasNoteOrCollectible).ToList();
    }
    
    public static void DrawerInteracted(OpenableObject drawer)
    {
        TotalDrawersInteracted++;
        // Removing the drawer first means the key can't land in the drawer just opened or in any
        // drawer reported earlier.
        allDrawers.Remove(drawer);
        
        // The equality test fires once; later interactions push the count past the threshold.
        if (TotalDrawersInteracted == KeySpawnThreshold)
        {
            int randomIndex = Random.Range(0, allDrawers.Count);
            GameManager.Instance.SpawnKey(allDrawers[randomIndex].keyPosition);
            allDrawers[randomIndex].HasKey = true;
            allDrawers[randomIndex].KeyRef = GameManager.Instance.RoomKey;
        }
    }
}
