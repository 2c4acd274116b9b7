/*
 * Bobs the object above where it started, ping-ponging between 0 and height units at a rate set by
 * speed; with speed 0 it stays still.
 */
using UnityEngine;

namespace DissolveExample
{
    public class Follow : MonoBehaviour
    {
        [Range(0, 5)]
        public float speed = 0f;
        public float height = 0f;

        private Vector3 pos;

        void Start()
        {
            pos = transform.position;
        }

        void Update()
        {
            float lerp = Mathf.PingPong(Time.time * speed, height);
            transform.position = pos + lerp * Vector3.up;
        }
    }
}
