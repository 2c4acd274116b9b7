/*
 * Moves a running-sound source along a path of child points after the player enters this trigger,
 * if a percentage roll passes and the enemy is not chasing. The source starts at the first point,
 * heads for each following point in order and switches off at the last one, then writes 1 under
 * this object's name in PlayerPrefs. That saved value lowers the chance on later loads, so the
 * first run is certain and later ones are rarer.
 */
using System.Collections.Generic;
using UnityEngine;

public class RandomRunManager : MonoBehaviour
{
    [Header("Point Configuration")]
    [SerializeField] Transform pointsParent;
    private int pointsCount;

    [Header("Audio Source and Playback")]
    [SerializeField] private AudioSource runSoundSource;
    private List<GameObject> points = new List<GameObject>();
    /// <summary>
    /// Index 0 is the start position, so movement begins toward index 1; the path needs at least
    /// two tagged points.
    /// </summary>
    private int nextPoint = 1;
    [SerializeField] private float smooth = 3.0f;


    [Header("Booleans")]
    private bool isPlayingSound = false;
    private bool isFinished = false;
    private bool isProbablity = false;
    [SerializeField] private float percentage = 40;

    void Start()
    {
        pointsCount = pointsParent.childCount;
        addPointsToList();
        runSoundSource.transform.position = points[0].transform.position;
        runSoundSource.gameObject.SetActive(false);

        PlayerPrefs.GetInt(gameObject.name);
        // A missing key reads as 0, giving 100 percent before the run has ever finished and 20
        // percent afterwards; other values keep the serialized percentage.
        if (PlayerPrefs.GetInt(gameObject.name) == 0)
        {
            percentage = 100;
        }

        else if(PlayerPrefs.GetInt(gameObject.name) == 1)
        {
            percentage = 20;
        }
    }

    private void Update()
    {
        if (isPlayingSound)
        {
            if (!runSoundSource.gameObject.activeInHierarchy)
            {
                runSoundSource.gameObject.SetActive(true);
            }
            soundRunOn();
        }
    }

    private void chanceCalculator(float percentage)
    {
        // roll is 0 to 99, so a percentage of 40 passes for 40 of the 100 values.
        int roll = UnityEngine.Random.Range(0, 100);
        if (roll < percentage) isProbablity = true;
    }

    private void addPointsToList()
    {
        for(int i = 0; i < pointsCount; i++)
        {
            if(pointsParent.GetChild(i).CompareTag("Points"))
            points.Add(pointsParent.GetChild(i).gameObject);
        }
    }

    private void soundRunOn()
    {
        runSoundSource.transform.position = Vector3.MoveTowards(runSoundSource.transform.position, points[nextPoint].transform.position, Time.deltaTime * smooth);

        // Arrival counts within 1 unit, so each point is passed slightly before the source reaches
        // it.
        if (Vector3.Distance(runSoundSource.transform.position, points[nextPoint].transform.position) < 1f)
        {
            if(nextPoint==points.Count-1)
            {
                isPlayingSound = false;
                isFinished = true;
                runSoundSource.gameObject.SetActive(false);
                PlayerPrefs.SetInt(gameObject.name, 1);
                nextPoint = 1;
            }
            else
            {
                nextPoint++;
            }

        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player" && !isFinished && !GameManager.Instance.EnemyRef.IsChasing && !isProbablity)
        {
            chanceCalculator(percentage);

            if (isProbablity)
            {
                isPlayingSound = true;
            }
        }
    }

}
