/*
 * Plays the ending video and, once it has run for its full length, unlocks the cursor and leaves
 * the scene. Nightmare mode gets its own clip and ends in the Game Complete scene; otherwise the
 * clip follows the quality setting and the main menu loads.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.SceneManagement;

public class TimeSceneChanger : MonoBehaviour
{
    private float time = 18f;
    [SerializeField] VideoClip vidClip;
    [SerializeField] VideoPlayer videoPlayer;
    [SerializeField] private string menuScene = "Menu";



    void Start()
    {
        if (JsonSaveSystem.CurrentSettings.IsNightmareModeActive)
        {
            vidClip = nightmareEndClip;
        }
        else
        {
            assignClip();
        }
        // The player is stopped before the clip is swapped, so playback restarts with the chosen
        // video.
        videoPlayer.Stop();
        videoPlayer.clip = vidClip;
        videoPlayer.Play();
        // The wait equals the clip's length, replacing the 18 second default.
        time = (float)vidClip.length;

        StartCoroutine(TimerSceneChange(time));
    }

    [Header("Video Clip Replacement - Low")]
    [SerializeField] VideoClip finalClipLow;

    [Header("Video Clip Replacement - Medium")]
    [SerializeField] VideoClip finalClipMedium;

    [Header("Video Clip Replacement - High")]
    [SerializeField] VideoClip finalClipHigh;

    [Header("Video Clip Replacement - Nightmare")]
    [SerializeField] VideoClip nightmareEndClip;
    private void assignClip()
    {
        // Quality 0 and 1 both use the low clip; an unknown index keeps the clip assigned in the
        // inspector.
        switch (JsonSaveSystem.CurrentSettings.QualityIndex)
        {
            case 0:
                vidClip = finalClipLow;
                return;
            case 1:
                vidClip = finalClipLow;
                return;
            case 2:
                vidClip = finalClipMedium;
                return;
            case 3:
                vidClip = finalClipHigh;
                return;
            default:
                return;
        }
    }

    IEnumerator TimerSceneChange(float time)
    {
        // Load Game Complete scene if in Nightmare Mode, otherwise continue to main
        // menu
        yield return new WaitForSeconds(time);
        UnityEngine.Cursor.lockState = CursorLockMode.None;
        UnityEngine.Cursor.visible = true;
        // The mode is read again after the wait, not remembered from Start.
        if (JsonSaveSystem.CurrentSettings.IsNightmareModeActive)
        {
        SceneManager.LoadScene("Game Complete");
        }
        else
        {
            SceneManager.LoadScene(menuScene);
        }
    }
}
