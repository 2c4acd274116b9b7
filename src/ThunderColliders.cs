/*
 * Trigger that sets IsTriggered on the ThunderJumpscare on this object or a parent when the player
 * enters; the flash itself runs there.
 */
using UnityEngine;

public class ThunderColliders : MonoBehaviour
{
    private ThunderJumpscare thunderJumpscare;

    void Start()
    {
        thunderJumpscare = GetComponentInParent<ThunderJumpscare>();
    }

    void OnTriggerEnter(Collider other)
    {
        if(other.tag == "Player" && !thunderJumpscare.IsTriggered)
        {
            thunderJumpscare.IsTriggered = true;
        }
    }
}
