/*
 * Each call spawns one randomly chosen prefab and removes it from the list; once the list is
 * empty, calls do nothing.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObstacleSpawner : MonoBehaviour
{
    [SerializeField] private List<GameObject> obstaclePrefabs;


    public void SpawnPrefab()
    {
        if (obstaclePrefabs.Count > 0)
        {
            int index = Random.Range(0, obstaclePrefabs.Count);
            Instantiate(obstaclePrefabs[index]);
            obstaclePrefabs.Remove(obstaclePrefabs[index]);
        }
    }

}
