/*
 * Spins the object about its local X axis at Speed degrees per second.
 */
using UnityEngine;

namespace DissolveExample
{
    public class Rotator : MonoBehaviour
    {
        public float Speed;

        public void Update()
        {
            transform.Rotate(Vector3.right, Speed * Time.deltaTime);
        }
    }
}
