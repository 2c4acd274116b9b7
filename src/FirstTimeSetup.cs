/*
 * Handles the first-run brightness setup. The slider sets post-exposure on a volume profile's
 * ColorAdjustments. Saving writes the value both to PlayerPrefs and to the JSON settings, and
 * LoadSettings puts a stored value back on the slider.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;
using UnityEngine.UI;

public class FirstTimeSetup : MonoBehaviour
{
    public VolumeProfile BrightnessVolume;
    public Slider BrightnessSlider;
    private float exposure;

    MenuManager menuman;

    void Start()
    {
        menuman = MenuManager.Instance;
        exposure = BrightnessSlider.value;
    }

    public void BrightnessAdjust(float value)
    {
        ColorAdjustments brightness;
        if (BrightnessVolume.TryGet(out brightness))
        {
            // Takes the slider's value, not the passed argument, and only when the profile has a
            // ColorAdjustments override.
            exposure = BrightnessSlider.value;
            brightness.postExposure.Override(exposure);
        }
    }

    public void SaveSettings()
    {
        // Once this key exists, FirstTimeLoaderDetect goes to the menu instead of the first-time
        // scene.
        PlayerPrefs.SetFloat("BrightnessPreference", exposure);
        JsonSaveSystem.CurrentSettings.Exposure = exposure;
        JsonSaveSystem.SaveToJson();
    }

    public void LoadSettings()
    {
        if(PlayerPrefs.HasKey("BrightnessPreference"))
            BrightnessSlider.value = PlayerPrefs.GetFloat("BrightnessPreference");
        else
            BrightnessSlider.value = 0;
    }

    public void SceneLoader(string name)
    {
        SceneManager.LoadScene(name);
    }
}
