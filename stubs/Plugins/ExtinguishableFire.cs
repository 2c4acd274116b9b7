// Stand-in for ExtinguishableFire (the particle-pack fire that a water spray puts out).
using UnityEngine;

public class ExtinguishableFire : MonoBehaviour
{
    /// <summary>
    /// Stops every particle system of the fire, on this object and its children. Calling it again
    /// on a fire that is already out does nothing more.
    /// </summary>
    public void Extinguish()
    {
        foreach (ParticleSystem particles in GetComponentsInChildren<ParticleSystem>())
        {
            particles.Stop();
        }
    }
}
