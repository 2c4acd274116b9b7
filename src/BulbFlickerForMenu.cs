/*
 * Runs the same random flicker as the in-game bulb, with a fixed white emission and no distance or
 * burst logic. Start draws the first interval and caches the light and this renderer's own
 * material copy. Update then counts the interval down each frame and flips the light when it runs
 * out.
 */
using UnityEngine;

public class BulbFlickerForMenu : MonoBehaviour
{
    [Header("Object Reference")]
    [SerializeField]
    private GameObject bulbBody;
    [Header("Object Reference")]
    [SerializeField]
    private GameObject bulbPointLight;

    [Header("Bulb Blast")]
    [SerializeField]
    private float bulbDistance = 5f;

    private Light light;
    private Material mat;
    private Renderer renderer;

    [Header("Flickering")]
    [SerializeField]
    private float minTime;
    [Header("Flickering")]
    [SerializeField]
    private float maxTime;
    [Header("Flickering")]
    [SerializeField]
    private float timer;

    private void Start()
    {
        // Replaces any Inspector value of timer.
        timer = Random.Range(minTime, maxTime);
        light = bulbPointLight.GetComponent<Light>();
        renderer = bulbBody.GetComponent<Renderer>();
        mat = renderer.material;
    }

    private void Update()
    {
        flickerLight();
    }
    

    void flickerLight()
    {
        if (timer > 0)
        {
            timer -= Time.deltaTime;
        }
        if (timer <= 0)
        {
            // Each time the interval runs out the light toggles, so the on and off phases each
            // last one random interval.
            light.enabled = !light.enabled;
            timer = Random.Range(minTime, maxTime);
            if (light.enabled == true)
            {
                // Keeps the mesh glow in step with the light; black reads as unlit.
                mat.SetColor("_EmissionColor", Color.white);
                renderer.material = mat;
            }
            else
            {
                mat.SetColor("_EmissionColor", Color.black);
                renderer.material = mat;
            }
        }
    }
}
