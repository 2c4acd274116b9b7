/*
 * Records whether the player and the enemy are inside this hiding-room trigger. It sets flags on
 * the shared player and enemy objects on entry and clears them on exit, and it outlines the box
 * collider in the editor.
 */
using UnityEngine;

public class HideDetectionCollider : MonoBehaviour
{

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            GameManager.Instance.Player.IsInHidingRoomPlayer = true;
        }
        if (other.gameObject.CompareTag("Enemy"))
        {
            GameManager.Instance.EnemyRef.IsInHidingRoomEnemy = true;
        }
    }
    private void OnTriggerExit(Collider other)
    {
        if(other.gameObject.CompareTag("Player"))
        {
            GameManager.Instance.Player.IsInHidingRoomPlayer = false; 
        }
        if (other.gameObject.CompareTag("Enemy"))
        {
            GameManager.Instance.EnemyRef.IsInHidingRoomEnemy = false;
        }
    }


    private void OnDrawGizmos()
    {
        BoxCollider col = GetComponent<BoxCollider>();

        if (col != null)
        {
            Gizmos.color = Color.yellow;

            // The collider's local center is moved into world space and its size is scaled by the
            // object's overall scale before the yellow wire box is drawn.
            Vector3 center = transform.TransformPoint(col.center);
            Vector3 size = Vector3.Scale(transform.lossyScale, col.size);

            Gizmos.DrawWireCube(center, size);
        }
    }
}
