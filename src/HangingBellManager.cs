/*
 * Places the hanging bells. Start creates a difficulty-based number of bell prefabs under
 * bellHolder, collects every child of bellHolder as a bell, then puts each bell on a different
 * random spawn point. The points left over form a pool that RequestRespawn draws from without
 * repeats. Once the pool is empty, it is refilled from all points.
 */
using System.Collections.Generic;
using UnityEngine;

public class HangingBellManager : MonoBehaviour
{
	[SerializeField] private Transform spawnPostionsHolder;
	[SerializeField] private Transform bellHolder;
	[SerializeField] private List<Transform> SpawnPoints = new List<Transform>();
	[SerializeField] private GameObject bellPrefab;

	List<GameObject> bells = new List<GameObject>();
	int numberOfBells;
	private void Start()
	{
		// Order matters here. The list is built from bellHolder's children, so it must run after
		// instantiation, and SpawnBells needs the list.
		instantiateBells();
		addBellToList();
		SpawnBells();
	}


	private void instantiateBells()
	{
		int difficultyIndex = JsonSaveSystem.CurrentSettings.DifficultyIndex;
		// Difficulty 0 gives 1 bell, 1 gives 3 and 2 gives 6. Any other index leaves the count at
		// 0 unless nightmare mode sets 8.
		switch (difficultyIndex)
		{
			case 0:
				numberOfBells = 1;
				break;
			case 1:
				numberOfBells = 3;
				break;
			case 2:
				numberOfBells = 6;
				break;
		}
		if (JsonSaveSystem.CurrentSettings.IsNightmareModeActive)
		{
			numberOfBells = 8;
		}
		for (int i = 0; i < numberOfBells; i++)
		{
			Instantiate(bellPrefab, bellHolder);
		}
	}


	private void addSpawnPoints()
	{
		SpawnPoints.Clear();
		for (int i = 0; i < spawnPostionsHolder.childCount; i++)
		{
			SpawnPoints.Add(spawnPostionsHolder.GetChild(i));
		}
	}
	private void addBellToList()
	{
		for (int i = 0; i < bellHolder.childCount; i++)
		{
			bells.Add(bellHolder.GetChild(i).gameObject);
		}
	}

	public void SpawnBells()
	{
		addSpawnPoints();
		for (int i = 0; i < bells.Count; i++)
		{
			// Each chosen point is removed. With 3 bells and 10 points, no two bells share a point
			// and 7 points stay in the pool.
			int random = UnityEngine.Random.Range(0, SpawnPoints.Count);
			bells[i].transform.position = SpawnPoints[random].position;
			SpawnPoints.Remove(SpawnPoints[random]);
		}
	}

	public Transform RequestRespawn(Transform currentPosition)
	{
		int random = UnityEngine.Random.Range(0, SpawnPoints.Count);
		// Unity's integer Random.Range returns the minimum when both bounds are equal, so on an
		// empty pool the first draw is 0; it is drawn again after the refill.
		if (SpawnPoints.Count == 0)
		{
			addSpawnPoints();
			random = UnityEngine.Random.Range(0, SpawnPoints.Count);
		}
		Transform returnPosition = SpawnPoints[random];
		SpawnPoints.Remove(SpawnPoints[random]);
		return returnPosition;
	}
}
