/*
 * Sets isPlayerCrossing to true on the first Player entry; nothing here clears it.
 */
using UnityEngine;

public class KillCollider : MonoBehaviour
{
    public bool isPlayerCrossing;

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            isPlayerCrossing = true;
        }
    }
}
