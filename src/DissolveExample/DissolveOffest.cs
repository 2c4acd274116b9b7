using System.Collections.Generic;
using UnityEngine;

namespace DissolveExample
{
    public class DissolveOffest : MonoBehaviour
    {
        bool PingPong;
        List<Material> materials = new List<Material>();

        void Start()
		{
            var renderers = GetComponents<Renderer>();

            for (int i = 0; i < renderers.Length; i++)
            {
                materials.AddRange(renderers[i].materials);
            }
        }

        void Reset()
        {
            Start();
            SetValue(0);
        }

        void Update()
        {
            if (Input.GetKeyDown(KeyCode.I))
            {
                // The flag is never cleared. Because the sweep follows Time.time rather than time
                // since the press, it starts at whatever phase the clock is in.
                PingPong = true;
            }

            if (PingPong)
            {
                float fade = Mathf.PingPong(Time.time * 0.5f, 1.6f);
                // This shifts the range 0 to 1.6 down to -0.5 to 1.1; at Time.time 2, PingPong(1,
                // 1.6) is 1, giving 0.5.
                fade -= 0.5f;
                SetValue(fade);
            }
        }

        public void SetValue(float value)
        {
            for (int i = 0; i < materials.Count; i++)
            {
                materials[i].SetVector("_DissolveOffest", new Vector4(0, value, 0, 0));
            }
        }
    }
}
