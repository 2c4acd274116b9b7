/*
 * Mirrors in IsTriggered whether the player is inside this trigger. When the player leaves, it
 * also resets IsUsed on the linked RigidbodyFall.
 */
using UnityEngine;

public class ExternalCollider : MonoBehaviour
{
    public bool IsTriggered;
    [SerializeField]
    private RigidbodyFall rbFall;
    private void Start()
    {
        IsTriggered = false;
    }
    private void OnTriggerEnter(Collider other)
    {
        // Only colliders tagged Player count.
        if (other.tag == "Player")
        {
            IsTriggered = true;
        }
    }
    private void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            IsTriggered = false;
            rbFall.IsUsed = false;
        }
    }
}
