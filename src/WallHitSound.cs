using UnityEngine;

public class WallHitSound : MonoBehaviour
{
    private AudioSource audioSource;

    // Start is called before the first frame update
    void Start()
    {
        // Needs an AudioSource on the same object; without one, HitSound throws.
        audioSource = GetComponent<AudioSource>();
    }

    public void HitSound()
    {
        audioSource.Play();
    }
}
