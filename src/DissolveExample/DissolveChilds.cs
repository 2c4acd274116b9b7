/*
 * Fades a dissolve across every renderer on this object and its children. Start gathers their
 * material instances into one list, and each frame Update writes the same sweeping value to
 * _Dissolve on all of them.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DissolveExample
{
    public class DissolveChilds : MonoBehaviour
    {
        bool PingPong;

        List<Material> materials = new List<Material>();

		private void Start()
		{
			var renderers = GetComponentsInChildren<Renderer>();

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
            // The value runs from 0 to 1 and back every 4 seconds; at Time.time 2.5,
            // PingPong(1.25, 1) gives 0.75.
            float fade = Mathf.PingPong(Time.time * 0.5f, 1f);
            SetValue(fade);
        }

        public void SetValue(float value)
        {
            for (int i = 0; i < materials.Count; i++)
            {
                materials[i].SetFloat("_Dissolve", value);
            }
        }
    }
}
