/*
 * Keeps this particle effect playing while nothing is equipped and the linked item picker is
 * active, and stops it as soon as an item is equipped.
 */
using UnityEngine;

public class ParticlesForInteractables : MonoBehaviour
{
    private ParticleSystem particleSys;

    [SerializeField]
    private ItemPicker itemPicker;

    void Start()
    {
        particleSys = GetComponent<ParticleSystem>();
    }

    void Update()
    {
        if(!ItemManager.Instance.IsEquipped() && itemPicker.gameObject.activeInHierarchy)
        {
            // Checked first so that Play is called once rather than every frame.
            if (!particleSys.isPlaying)
            {
                particleSys.Play();
            }
        }
        else if(ItemManager.Instance.IsEquipped() && particleSys.isPlaying)
        {
            particleSys.Stop();
        }
    }
}
