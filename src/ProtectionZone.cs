/*
 * Sets player.IsInMandir while the player is inside this trigger. Each entry also calls the
 * enemy's KamlaIdleSwitch, and leaving only clears the flag.
 */
using UnityEngine;

public class ProtectionZone : MonoBehaviour
{
    private PlayerMovement player;

    private void Start()
    {
        player = GameManager.Instance.Player;
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            player.IsInMandir = true;
            GameManager.Instance.EnemyRef.KamlaIdleSwitch();
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            player.IsInMandir = false;
        }
    }
}
