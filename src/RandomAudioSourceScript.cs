/*
 * Every audioShuffleTime seconds, flips a coin and on heads plays one random clip from
 * randomSounds as a one-shot.
 */
using UnityEngine;

public class RandomAudioSourceScript : MonoBehaviour
{
    [SerializeField] private float audioShuffleTime=20;
    [SerializeField] private float currentAudioPlayTime;
    [SerializeField] private AudioClip[] randomSounds;
    private AudioSource audioSource;
    private int randomSoundCount;
    // Start is called before the first frame update
    void Start()
    {
        randomSoundCount = randomSounds.Length;
        audioSource=GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (randomSounds.Length == 0) return;
        currentAudioPlayTime+=1*Time.deltaTime;
        if(currentAudioPlayTime > audioShuffleTime)
        {
            currentAudioPlayTime = 0;
            // Range(0, 2) returns 0 or 1, so with the default of 20 seconds, a sound plays after
            // about half of the 20 second intervals.
            int choice=Random.Range(0, 2);
            if (choice==1)
            {
                audioSource.PlayOneShot(randomSounds[Random.Range(0, randomSoundCount)]);
            }          
        }
    }
}
