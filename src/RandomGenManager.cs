/*
 * Places the collectible items that are children of itemSpawnParent, at scene start and again on
 * each reset. Items with a recognised name go to their own fixed transform. The Thali goes to a
 * random spawn point on difficulty 2, and every other item goes to the first spawn point on
 * difficulty 0 or to a random spawn point otherwise. Random placements remove the chosen point
 * from spawnPoints, so ResetSpawnPoints must run before ResetItems to refill the list, as
 * PlayerDying does.
 */
using System.Collections.Generic;
using UnityEngine;

public class RandomGenManager : MonoBehaviour
{
    [SerializeField] private Transform spawnPointParent;
    [SerializeField] private Transform itemSpawnParent;

    [SerializeField] private Transform prayerbookSpawn;
    [SerializeField] private Transform gangaJalSpawn;
    [SerializeField] private Transform camphorSpawn;
    [SerializeField] private Transform smudgeStickSpawn;
    [SerializeField] private Transform thaliSpawnPoint;
    [SerializeField] private Transform nazarBattuSpawn;
    [SerializeField] private Transform ganeshMurtiSpawn;
    public Transform kalashpotSpawn;

    /// <summary>
    /// Spawn points still free in this round; filled from spawnPointParent's children and shrunk by
    /// each random placement.
    /// </summary>
    private List<GameObject> spawnPoints = new List<GameObject>();
    private List<GameObject> items = new List<GameObject>();

    void Start()
    {
        addSpawnPoints();
        SpawnObjects();
    }

    public void addSpawnPoints()
    {
        for (int i = 0; i < spawnPointParent.childCount; i++)
        {
            spawnPoints.Add(spawnPointParent.GetChild(i).gameObject);
        }
    }

    public void AddItems()
    {
        int itemCount = itemSpawnParent.childCount;
        for (int i = 0; i < itemCount; i++)
        {
            items.Add(itemSpawnParent.GetChild(i).gameObject);
        }
    }

    public void SpawnObjects()
    {
        // Counted before AddItems appends. items is empty on entry from Start and after ResetItems
        // clears it, so indices 0 to newLength-1 are this round's children.
        int newLength = itemSpawnParent.childCount;
        AddItems();
        for (int i = 0; i < newLength; i++)
        {
            if (items[i].name == "Prayer Book" && true)
            {
                items[i].transform.position = prayerbookSpawn.transform.position;
                items[i].transform.rotation = prayerbookSpawn.transform.rotation;
            }
            else if (items[i].name == "GangaJal")
            {
                items[i].transform.position = gangaJalSpawn.transform.position;
            }
            else if (items[i].name == "Camphor")
            {
                items[i].transform.position = camphorSpawn.transform.position;
            }
            else if (items[i].name == "KalashPot")
            {
                items[i].transform.position = kalashpotSpawn.transform.position;
            }
            else if (items[i].name == "Smudge Stick")
            {
                items[i].transform.position = smudgeStickSpawn.transform.position;
                items[i].transform.rotation = smudgeStickSpawn.transform.rotation;
            }
            else if (items[i].name == "Thali")
            {
                if (JsonSaveSystem.CurrentSettings.DifficultyIndex == 2)
                {
                    int randpoint = Random.Range(0, spawnPoints.Count);
                    items[i].transform.position = spawnPoints[randpoint].transform.position;
                    // Removing the used point keeps two randomly placed items off the same spot:
                    // with five points, successive picks draw from five, then four, then three.
                    spawnPoints.Remove(spawnPoints[randpoint]);
                }
                else
                {
                    items[i].transform.position = thaliSpawnPoint.transform.position;
                }
            }
            else if (items[i].name == "Najar Battu")
            {
                // The body is kinematic only while its pose is set, then dynamic again so physics
                // resumes from the new spawn pose.
                items[i].GetComponent<Rigidbody>().isKinematic = true;
                items[i].transform.position = nazarBattuSpawn.transform.position;
                items[i].transform.rotation = nazarBattuSpawn.transform.rotation;
                items[i].GetComponent<Rigidbody>().isKinematic = false;
            }
            else if (items[i].name == "Ganpati Murti")
            {
                items[i].GetComponent<Rigidbody>().isKinematic = true;
                items[i].transform.position = ganeshMurtiSpawn.transform.position;
                items[i].transform.rotation = ganeshMurtiSpawn.transform.rotation;
                items[i].GetComponent<Rigidbody>().isKinematic = false;
            }
            else if (JsonSaveSystem.CurrentSettings.DifficultyIndex == 0)
            {
                // On difficulty 0, every unnamed item lands on spawnPoints[0] and no point is
                // removed.
                items[i].transform.position = spawnPoints[0].transform.position;
            }
            else
            {
                // Needs a free point for each such item; with none left, Random.Range(0, 0)
                // returns 0 and the index is out of range.
                int randpoint = Random.Range(0, spawnPoints.Count);
                items[i].transform.position = spawnPoints[randpoint].transform.position;
                spawnPoints.Remove(spawnPoints[randpoint]);
            }
        }
    }

    public void ResetItems()
    {
        // Clearing first makes SpawnObjects rebuild the list from the current children, so no item
        // is listed twice.
        items.Clear();
        SpawnObjects();
    }

    public void ResetSpawnPoints()
    {
        spawnPoints.Clear();
        addSpawnPoints();
    }
    
    
    
}
