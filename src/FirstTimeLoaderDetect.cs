using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Runs on the first frame and loads a new scene at once, so it only ever routes.
/// </summary>
public class FirstTimeLoaderDetect : MonoBehaviour
{
    private void Update()
    {
        // Both keys must exist to skip first-time setup; if the brightness preference alone is
        // saved, the player still lands in the first-time scene.
        if (PlayerPrefs.HasKey("BrightnessPreference") && PlayerPrefs.HasKey("English"))
            SceneManager.LoadScene("Menu");
        else
            SceneManager.LoadScene("First Time Scene");
    }
}
