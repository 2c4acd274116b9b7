/*
 * Spins this object about its local Y axis at spinSpeed degrees per second while enableRotation is
 * on; for example, 50 gives a full turn in 7.2 seconds.
 */
using UnityEngine;

public class FanRotate : MonoBehaviour
{
    [SerializeField]
    private float spinSpeed = 50f;
    
    [SerializeField]
    private bool enableRotation;
    
    void Update()
    {
        if (enableRotation)
        {
            transform.Rotate(0, spinSpeed * Time.deltaTime, 0);
        }
       
    }
}
