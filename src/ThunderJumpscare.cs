/*
 * One-shot lightning flash. When IsTriggered is set, it activates thunderPrefab and starts a
 * coroutine that plays the thunder sound and raises exposure. After 1.2 seconds the coroutine
 * switches to lowering, stores the object's name in PlayerPrefs and hides the prefab.
 * brightnessIncrease and BrightnessDecrease step the post-exposure override each frame. isUsed
 * allows a single flash.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;

public class ThunderJumpscare : MonoBehaviour
{
    [SerializeField] private float exposureTarget = 6;
    public bool IsTriggered = false;
    private bool isUsed = false;
    [SerializeField] private GameObject thunderPrefab;
    [SerializeField] private VolumeProfile brightnessVolume;
    private float prevExposure;
    private float currentExposureValue;
    private ColorAdjustments colorAdjustments;

    [SerializeField] private AudioClip thunderSound;

    [Header("For Increase/Decrease")]
    private bool isIncreasing;
    private bool isDecreasing;

    void Start()
    {
        thunderPrefab.SetActive(false);

        if (brightnessVolume.TryGet(out colorAdjustments))
        {
            // If the profile has no ColorAdjustments, prevExposure stays 0 and brightnessAdjust
            // changes nothing.
            prevExposure = colorAdjustments.postExposure.value;
        }

        currentExposureValue = prevExposure;
    }

    void Update()
    {  
        thunderTriggered();
        brightnessIncrease();
        BrightnessDecrease();
    }

    void thunderTriggered()
    {
        if(IsTriggered && !isUsed)
        {
            isUsed = true;
            thunderPrefab.SetActive(true);
            StopCoroutine(thunderCoroutine());
            StartCoroutine(thunderCoroutine());
        }
    }

    IEnumerator thunderCoroutine()
    {
        isIncreasing = true;
        //sound
        SoundManager.Instance.DialogueSource.PlayOneShot(thunderSound); //SOUND EFFECTS & MUSIC

        yield return new WaitForSeconds(1.2f);

        isIncreasing = false;
        isDecreasing = true;

        // Stores 1 under this GameObject's name as the PlayerPrefs key.
        PlayerPrefs.SetInt(this.gameObject.name, 1);

        thunderPrefab.SetActive(false);
    }

    void brightnessIncrease()
    {
        if(isIncreasing)
        {
            // At 7 per second, going from exposure 0 to a target of 6 takes about 0.86 seconds,
            // before the 1.2-second switch; the last frame may overshoot slightly.
            currentExposureValue += 7 * Time.deltaTime;

            brightnessAdjust(currentExposureValue);

            if(currentExposureValue >= exposureTarget)
            {
                isIncreasing = false;
            }
        }
    }

    void BrightnessDecrease()
    {
        if(isDecreasing)
        {
            // At 12 per second, a drop from 6 back to 0 takes about half a second.
            currentExposureValue -= 12 * Time.deltaTime;

            brightnessAdjust(currentExposureValue);

            if(currentExposureValue <= prevExposure)
            {
                isDecreasing = false;
                // Snaps to exactly prevExposure so the last frame's undershoot is not left in
                // place.
                brightnessAdjust(prevExposure);
            }
        }
    }

    void brightnessAdjust(float value)
    {
        if(brightnessVolume.TryGet(out colorAdjustments))
        {
            // Override sets the value and turns on its override state in the profile.
            colorAdjustments.postExposure.Override(value);
        }
    }
}
