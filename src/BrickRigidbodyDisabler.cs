/*
 * Freezes a brick 0.8 seconds after it hits an object tagged Ground or after BrickManager requests
 * it, making its Rigidbody kinematic and turning off its collisions.
 */
using Unity.VisualScripting;
using UnityEngine;

public class BrickRigidbodyDisabler : MonoBehaviour
{
    bool isCollided;
    Rigidbody rb;
    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }
    public void RigidBodyDisable()
    {
        Invoke("rbDisabler", 0.8f);
    }
    void rbDisabler()
    {
        rb.isKinematic = true;
        rb.detectCollisions = false;
    }
    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Ground")
        {
            Invoke("rbDisabler", 0.8f);
            isCollided = true;
        }
    }
}
