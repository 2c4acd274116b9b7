using UnityEngine;

namespace DigitalRuby.LightningBolt
{
    /// <summary>
    /// How lightning animates
    /// </summary>
    public enum LightningBoltAnimationMode
    {
        /// <summary>
        /// No animation
        /// </summary>
        None,

        /// <summary>
        /// Always random animation
        /// </summary>
        Random,

        /// <summary>
        /// Loop 0 to n then back to 0, etc
        /// </summary>
        Loop,

        /// <summary>
        /// Loop forward and then backwards
        /// </summary>
        PingPong
    }
}
