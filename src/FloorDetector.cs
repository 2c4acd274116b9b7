/*
 * Stores this trigger's tag as the enemy's PlayerFloor when the player enters.
 */
using UnityEngine;

public class FloorDetector : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        if(other.tag == "Player" )
        {
            GameManager.Instance.EnemyRef.PlayerFloor = gameObject.tag;
        }
    }
}
