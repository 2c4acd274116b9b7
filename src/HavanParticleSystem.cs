/*
 * Plays the particles only while itemObject is active in the hierarchy and ItemManager reports
 * nothing equipped, and stops them otherwise or once itemObject is destroyed. isPlaying makes sure
 * Play and Stop are called only on a change.
 */
using UnityEngine;

public class HavanParticleSystem : MonoBehaviour
{
    [SerializeField]
    private GameObject itemObject;
    private ParticleSystem particles;
    private bool isPlaying;

    void Start()
    {
        particles = GetComponent<ParticleSystem>();
        particles.Stop();
    }

    void Update()
    {

        if (itemObject != null)
        {
            bool shouldBeVisible = itemObject.activeInHierarchy && !ItemManager.Instance.IsEquipped();

            if (shouldBeVisible && !isPlaying)
            {
                particles.Play();
                isPlaying = true;
            }
            else if (!shouldBeVisible && isPlaying)
            {
                particles.Stop();
                isPlaying = false;
            }
        }
        else
        {
            // Unity's overloaded null check also treats a destroyed object as null, so destroying
            // the item stops the particles.
            if (itemObject == null && isPlaying)
            {
                particles.Stop();
                isPlaying = false;
            }
        }

    }
}
