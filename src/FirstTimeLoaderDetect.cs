/*
 * Each frame, loads the menu if a brightness preference is saved, otherwise the first-time scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FirstTimeLoaderDetect : MonoBehaviour
{
    private void Update()
    {
        if (PlayerPrefs.HasKey("BrightnessPreference"))
            SceneManager.LoadScene("Menu");
        else
            SceneManager.LoadScene("First Time Scene");
    }
}
