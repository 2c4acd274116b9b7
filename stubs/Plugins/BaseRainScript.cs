// Stand-in for DigitalRuby RainMaker's BaseRainScript (the rain and wind effect); only the two
// fields the scripts set are kept.
using UnityEngine;

namespace DigitalRuby.RainMaker
{
    public class BaseRainScript : MonoBehaviour
    {
        /// <summary>Rain strength, 0 (none) to 1 (full).</summary>
        public float RainIntensity;

        public bool EnableWind = true;
    }
}
