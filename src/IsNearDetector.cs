/*
 * A trigger that sets IsNear on the nearest OpenableObject, on this object or a parent, while a
 * Player-tagged collider is inside it, and clears it when that collider leaves.
 */
using UnityEngine;

public class IsNearDetector : MonoBehaviour
{
    private OpenableObject openableObject;
    // Start is called before the first frame update
    void Start()
    {
        openableObject = GetComponentInParent<OpenableObject>();
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            openableObject.IsNear = true;
        }
    }
    private void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            openableObject.IsNear = false;
        }
    }
}
