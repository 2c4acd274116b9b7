/*
 * Runs a flickering bulb that can burst when the player walks into range. Start loops an idle hum,
 * caches the light and the renderer's material, and reads a PlayerPrefs entry keyed by the
 * object's name to set the burst chance. Each frame Update checks the player's distance and, until
 * the bulb has burst, drives the flicker timer. A burst stops the flicker for good, hides the bulb
 * and its light, plays the burst clip once and saves the burst in PlayerPrefs, so later loads use
 * the lower chance.
 */
using UnityEngine;

public class BulbBlast : MonoBehaviour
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

    [Header("Percentage Chance")]
    [SerializeField]
    private float percentageChance = 50f;

    private Light light;
    private Material mat;
    private Renderer renderer;
    /// <summary>
    /// Starts true, so a player who begins inside range can't cause a burst; the player must first
    /// leave range and then come back in.
    /// </summary>
    private bool isNear = true;

    [Header("Audio")]
    private AudioSource bulbSource;
    [SerializeField]
    private AudioClip bulbBurst, bulbIdle;
    [SerializeField]
    private Transform bulbPosition;

    /// <summary>
    /// Once set, both the burst check and the flicker stop for the life of this component.
    /// </summary>
    private bool isBulbBlasted;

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
        bulbSource = GetComponent<AudioSource>();
        bulbSource.loop = true;
        bulbSource.clip = bulbIdle;
        bulbSource.Play();

        // Replaces any Inspector value of timer with the first random interval.
        timer = Random.Range(minTime, maxTime);
        light = bulbPointLight.GetComponent<Light>();
        renderer = bulbBody.GetComponent<Renderer>();
        mat = renderer.material;

        PlayerPrefs.GetInt(gameObject.name);
        // GetInt returns 0 for a missing key, so a bulb with no saved burst always bursts on its
        // first qualifying approach (100%), while one saved as burst gets 20%.
        if(PlayerPrefs.GetInt(gameObject.name) == 0)
        {
            percentageChance = 100;
        }
        else if(PlayerPrefs.GetInt(gameObject.name) == 1)
        {
            percentageChance = 20;
        }
       
    }

    private void Update()
    {
        distanceFromPlayer();
        if (isBulbBlasted == false)
        {
            flickerLight();
        }
    }
    private void distanceFromPlayer()
    {
        if(Vector3.Distance(GameManager.Instance.Player.transform.position,transform.position) < bulbDistance && isBulbBlasted == false)
        {
            // There is one roll per entry into range. If it fails, isNear still becomes true
            // below, so the next roll waits until the player leaves and returns. Example with 20%:
            // Random.Range(0, 100) gives 0–99, and only 0–19 cause a burst.
            if(isNear == false && Random.Range(0, 100) < percentageChance)
            {
                isNear = true;
               
                bulbSource.Stop();
                bulbSource.loop = false;
                bulbSource.clip = bulbBurst;
                bulbSource.Play();

                bulbBody.SetActive(false);
                bulbPointLight.SetActive(false);
                isBulbBlasted = true;

                // Blackening the emission stops the body from glowing if it is shown again.
                mat.SetColor("_EmissionColor", Color.black);
                renderer.material = mat;

                PlayerPrefs.SetInt(gameObject.name, 1);
            }
            else
            {
                isNear = true;
            }
        }
        else if(isNear == true && Vector3.Distance ((GameManager.Instance.Player.transform.position), transform.position) > bulbDistance && isBulbBlasted == false)
        {
            isNear = false;
        }
    }

    void flickerLight()
    {
        // Counts down the current interval. When it reaches zero, the light toggles and a new
        // interval is drawn between minTime and maxTime; for example, 0.1–0.5 gives an uneven
        // on/off rhythm.
        if (timer > 0)
        {
            timer -= Time.deltaTime;
        }
        if (timer <= 0)
        {
            light.enabled = !light.enabled;
            timer = Random.Range(minTime, maxTime);
            // Emission follows the light state, so the bulb mesh looks lit only while the point
            // light is on.
            if (light.enabled == true)
            {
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
