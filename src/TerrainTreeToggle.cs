using UnityEngine;

/// <summary>   A terrain tree toggle. </summary>
public class TerrainTreeToggle : MonoBehaviour
{
    /// <summary>   Executes the 'enable' action. </summary>
    private void OnEnable()
    {
        // Only terrains loaded when this enables are changed; terrains loaded later still draw
        // trees.
        Terrain[] terrains = FindObjectsOfType<Terrain>();
        foreach (Terrain terrain in terrains)
        {
            terrain.drawTreesAndFoliage = false;
        }
        // Fog while trees are hidden is one fifth of the density OnDisable sets.
        RenderSettings.fogDensity = 0.0001f;
    }

    /// <summary>   Executes the 'disable' action. </summary>
    private void OnDisable()
    {
        Terrain[] terrains = FindObjectsOfType<Terrain>();
        foreach (Terrain terrain in terrains)
        {
            terrain.drawTreesAndFoliage = true;
        }
        RenderSettings.fogDensity = 0.0005f;
    }
}
