/*
 * Hides the main menu, shows a loading screen and loads a scene by name through coroutines on this
 * component. LoadLevelBtn starts a coroutine that waits, then loads the scene in one blocking
 * call; LoadLevelASync loads in the background and feeds the slider from the load progress.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;

public class AsyncLoader : MonoBehaviour
{
    [Header("Menu Screens")]
    [SerializeField] private GameObject loadingScreen;
    [SerializeField] private GameObject mainMenu;

    [Header("Slider")]
    [SerializeField] private Slider loadingSlider;

    /// <summary>
    /// Calls StopAllCoroutines on every other MonoBehaviour returned by FindObjectsOfType, leaving
    /// this component's own coroutines running.
    /// </summary>
    private void coroutineStopper()
    {
        MonoBehaviour[] allMonoBehaviours = FindObjectsOfType<MonoBehaviour>();

        foreach (MonoBehaviour monoBehaviour in allMonoBehaviours)
        {
            if (monoBehaviour != this)
            {
                monoBehaviour.StopAllCoroutines();
            }
        }
    }

    public void LoadLevelBtn(string levelToLoad)
    {
        mainMenu.SetActive(false);
        loadingScreen.SetActive(true);

        StopCoroutine(loadLevelNonAsync(levelToLoad));
        StartCoroutine(loadLevelNonAsync(levelToLoad));
    }

    IEnumerator loadLevelNonAsync(string levelToLoad)
    {
        // WaitForSeconds counts scaled time, so the delay follows Time.timeScale.
        yield return new WaitForSeconds(3f);
        SceneManager.LoadScene(levelToLoad);
    }

    IEnumerator LoadLevelASync(string levelToLoad)
    {
        AsyncOperation loadOperation = SceneManager.LoadSceneAsync(levelToLoad);

        while (!loadOperation.isDone)
        {
            // Unity reports progress only up to 0.9 while loading, so dividing by 0.9 stretches it
            // to a full bar: 0.45 shows as 0.5, and 0.9 or more clamps to 1.
            float progressValue = Mathf.Clamp01(loadOperation.progress / 0.9f);

            loadingSlider.value = progressValue;
            yield return null;
        }

        if (!loadOperation.isDone)
        {
            loadingScreen.SetActive(false);
        }
    }
}
