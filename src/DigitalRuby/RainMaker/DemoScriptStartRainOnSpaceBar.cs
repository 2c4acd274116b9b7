/*
 * Space toggles rain: Start switches wind off, and each press flips RainIntensity between 0 and 1
 * and inverts EnableWind. Without a RainScript, both methods do nothing.
 */
using UnityEngine;

namespace DigitalRuby.RainMaker
{
    public class DemoScriptStartRainOnSpaceBar : MonoBehaviour
    {
        public BaseRainScript RainScript;

        private void Start()
        {
            if (RainScript == null)
            {
                return;
            }
            RainScript.EnableWind = false;
        }

        private void Update()
        {
            if (RainScript == null)
            {
                return;
            }

            if (Input.GetKeyDown(KeyCode.Space))
            {
                // Only an intensity of exactly 0 counts as off, so any other value, such as 0.4,
                // becomes 0.
                RainScript.RainIntensity = (RainScript.RainIntensity == 0.0f ? 1.0f : 0.0f);
                RainScript.EnableWind = !RainScript.EnableWind;
            }
        }
    }
}
