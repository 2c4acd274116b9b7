/*
 * Chooses a hidden target location for the footstep puzzle and moves both the pot's spawn marker
 * and the footstep sound there. Later it spawns the pot in front of the player. Each frame it
 * starts the footstep audio and progress slider when the smudge stick becomes active, stops them
 * when the stick is put away, and hides the interact prompt during a kill. Adding the underground
 * points enlarges the pool and picks a new target.
 */
using System.Collections.Generic;
using UnityEngine;

public class FootStepPuzzleManager : MonoBehaviour
{
    [Header("Kalash Pot Location")]
    [SerializeField] private List<Transform> spawnPoints;
    [SerializeField] private List<Transform> undergroundSpawnPoints;
    public Transform FinalLocation;

    [Header("Kalash Pot")]
    [SerializeField] private GameObject kalashPot;
    [SerializeField] private Transform kalashPotSpawnPoint;
    [SerializeField] private GameObject player;
    [SerializeField] private GameObject spawnParticleSystem;

    [Header("Smudge Stick")]
    [SerializeField] private GameObject smudgeStick;
    [SerializeField] private GameObject percentSlider;        

    [Header("Audio")]
    [SerializeField] private GameObject footstepAudioSource;
    private AudioSource audioSource;
    private bool isSoundActive = false;

    [Header("Crosshair")]
    [SerializeField] private GameObject interactGameObject;

    private void Start()
    {
        // getting final location
        finalPointAllocation();

        // getting audio source
        audioSource = footstepAudioSource.GetComponent<AudioSource>();

        // off objects
        spawnParticleSystem.SetActive(false);
        percentSlider.SetActive(false);
        interactGameObject.SetActive(false);
    }

    private void Update()
    {
        volumeUpdate();
        OnDeath();
    }

    // Hiding the interact prompt while the player is being killed
    private void OnDeath()
    {
        if(GameManager.Instance.EnemyRef.IsKilling || GameManager.Instance.EnemyRef.isHidingKill)
        {
            // Checking activeInHierarchy first makes the hide and crosshair reset happen once per
            // kill rather than every frame.
            if (interactGameObject.activeInHierarchy)
            {
                interactGameObject.SetActive(false);
                UIManager.Instance.CrosshairOneAlpha();
            }
        }
    }

    // adding underground spawn points and reallocating
    public void UndergroundSpawnpointAdd()
    {
        // Each call appends the underground points again, so repeated calls add duplicates that
        // raise those points' odds of being chosen.
        foreach(Transform p in undergroundSpawnPoints)
        {
            spawnPoints.Add(p);
        }

        finalPointAllocation();
    }

    // assigning final 
    private void finalPointAllocation()
    {
        if(JsonSaveSystem.CurrentSettings.DifficultyIndex == 0)
        {
            FinalLocation = spawnPoints[0];
        }
        else
        {
           FinalLocation = spawnPoints[Random.Range(0, spawnPoints.Count)];
        }

        kalashPotSpawnPoint.position = FinalLocation.position;
        footstepAudioSource.transform.position = FinalLocation.position;
    }

    // Called from smudge interaction
    public void SpawnKalashPot()
    {
        // The pot takes the player's X and Z and the marker's height, placed 0.3 units ahead of
        // the player; the marker is then moved to match.
        kalashPot.transform.position = new Vector3(player.transform.position.x, kalashPotSpawnPoint.transform.position.y, player.transform.position.z) + (player.transform.forward * 0.3f);
        kalashPotSpawnPoint.transform.position = kalashPot.transform.position;
        kalashPot.SetActive(true);

        // Invoke finds enableParticles by name; the particles appear 0.1 s after the pot.
        Invoke("enableParticles", 0.1f);

        SoundManager.Instance.ObjectiveRevealSoundPlay();

        // Expects the held item to be the first child of the player's item container. It is
        // dropped first, then hidden.
        var item = GameManager.Instance.Player.ItemContainer.GetChild(0).gameObject;
        GameManager.Instance.Player.ItemContainer.GetChild(0).gameObject.GetComponent<ItemPicker>().Drop();
        item.SetActive(false);

        smudgeStick.SetActive(false);
        percentSlider.SetActive(false);
        interactGameObject.SetActive(false);
        UIManager.Instance.CrosshairOneAlpha();
        UIManager.Instance.IdleCrossHair();
    }

    private void enableParticles()
    {
        spawnParticleSystem.SetActive(true);
        spawnParticleSystem.transform.position = kalashPot.transform.position;
        spawnParticleSystem.transform.position = new Vector3(spawnParticleSystem.transform.position.x, 1.25f, spawnParticleSystem.transform.position.z);
    }

    private void volumeUpdate()
    {
       // isSoundActive makes this edge-triggered, so Play and Stop run once per change of the
       // stick's state.
       if(smudgeStick.activeInHierarchy && !isSoundActive)
       {
            isSoundActive = true;
            audioSource.Play();
            percentSlider.SetActive(true);
       }
       else if(!smudgeStick.activeInHierarchy && isSoundActive)
       {
            isSoundActive = false;
            audioSource.Stop();
            percentSlider.SetActive(false);
       }
    }
}
