/*
 * Flickers a bulb for as long as it runs. A countdown timer toggles the point light at random
 * intervals between minTime and maxTime, and sets the body's emission to lightColor while lit and
 * black while dark. Start caches the light and the renderer's material; Unity gives each renderer
 * its own copy, so only this bulb's mesh changes.
 */
using UnityEngine;

public class BulbFlicker : MonoBehaviour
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

    [SerializeField]
    private Color lightColor;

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
        // Example: with minTime 0.2 and maxTime 1, the light flips when the drawn interval runs
        // out, and a fresh interval in that range begins.
        if (timer <= 0)
        {
            light.enabled = !light.enabled;
            timer = Random.Range(minTime, maxTime);
            if (light.enabled == true)
            {
                mat.SetColor("_EmissionColor", lightColor);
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
