/*
 * Marks the player and the enemy as inside or outside the courtyard as they cross this trigger,
 * writing IsInCourtyard on the objects GameManager holds rather than on the collider that touched
 * it.
 */
using UnityEngine;

public class CourtyardDetect : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            GameManager.Instance.Player.IsInCourtyard = true;
        }
        if (other.gameObject.CompareTag("Enemy"))
        {
            GameManager.Instance.EnemyRef.IsInCourtyard = true;
        }
    }
    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            GameManager.Instance.Player.IsInCourtyard = false;
        }
        if (other.gameObject.CompareTag("Enemy"))
        {
            GameManager.Instance.EnemyRef.IsInCourtyard = false;
        }
    }

    /// <summary>
    /// Draws the box collider in world space in the editor, converting its center with
    /// TransformPoint and scaling its size by lossyScale.
    /// </summary>
    void OnDrawGizmos()
    {
        BoxCollider box = GetComponent<BoxCollider>();
        if (box != null)
        {
            Gizmos.color = Color.green;
            Vector3 worldCenter = transform.TransformPoint(box.center);
            Vector3 worldSize = Vector3.Scale(transform.lossyScale, box.size);
            Gizmos.DrawWireCube(worldCenter, worldSize);
        }
    }
}
