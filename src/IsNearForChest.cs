/*
 * Forwards the player entering and leaving this trigger to IsNear on the OpenableChest among its
 * parents, so the chest's range comes from this collider.
 */
using UnityEngine;

public class IsNearForChest : MonoBehaviour
{
    private OpenableChest openableChest;

    private void Start()
    {
        openableChest = GetComponentInParent<OpenableChest>();
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            openableChest.IsNear = true;
        }
    }
    private void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            openableChest.IsNear = false;
        }
    }
}
