using UnityEngine;

/// <summary>   A terrain tree toggle. </summary>
public class TerrainTreeToggle : MonoBehaviour
{
    /// <summary>   Executes the 'enable' action. </summary>
    private void OnEnable()
    {
        // Only terrains loaded when this enables are changed; terrains loaded later still draw
        // trees.
        Terrain[] array = FindObjectsOfType<Terrain>();
        foreach (Terrain obj in array)
        {
            obj.drawTreesAndFoliage = false;
        }
        // Fog while trees are hidden is one fifth of the density OnDisable sets.
        RenderSettings.fogDensity = 0.0001f;
    }

    /// <summary>   Executes the 'disable' action. </summary>
    private void OnDisable()
    {
        Terrain[] array = FindObjectsOfType<Terrain>();
        foreach (Terrain obj in array)
        {
            obj.drawTreesAndFoliage = true;
        }
        RenderSettings.fogDensity = 0.0005f;
    }
}
