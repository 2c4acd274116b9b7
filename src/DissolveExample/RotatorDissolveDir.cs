/*
 * Each frame, adds Speed times the frame time to the xyz of _DissolveDirection on every material
 * of this object's renderer. It reads the stored value first, so the changes accumulate.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DissolveExample
{
    public class RotatorDissolveDir : MonoBehaviour
    {
        public Vector3 Speed;

        List<Material> materials = new List<Material>();

		void Start()
        {
            materials.AddRange(GetComponent<Renderer>().materials);
        }

        void Update()
        {
            for (int i = 0; i < materials.Count; i++)
            {
                var dir = materials[i].GetVector("_DissolveDirection");
                var add = Speed * Time.deltaTime;

                // The w component gets 0, so it keeps its value; Speed (0, 90, 0) at 60 fps adds
                // 1.5 to y per frame.
                dir += new Vector4(add.x, add.y, add.z, 0f);
                materials[i].SetVector("_DissolveDirection", dir);
            }
        }
    }
}
