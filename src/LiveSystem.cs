/*
 * Plays the death videos and then either respawns the player or ends the game, choosing clips by
 * the saved quality setting. Start stops the player, copies the chosen quality's clips into
 * firstLive, secondLive and videoClipsList, and loads one random clip into vdPlayer. On a death,
 * videoPlayerFunc reads player.Lives. At 3 or 2 lives it plays the random clip, then the life
 * clip, and restores play. At 1 life it plays the random clip and loads gameOverScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Video;
using System.Collections;
using System.Collections.Generic;

public class LiveSystem : MonoBehaviour
{
    PlayerMovement playerref;
    Enemy enemyref;
    UIManager ui;

    [SerializeField] List<VideoClip> videoClipsList = new();
    [SerializeField] List<VideoClip> videoClipsListLow = new();
    [SerializeField] List<VideoClip> videoClipsListMedium = new();
    [SerializeField] List<VideoClip> videoClipsListHigh = new();

    [SerializeField] string gameOverScene;

    [SerializeField] GameObject videoPlayerObject;

    [SerializeField] VideoPlayer vdPlayer;

    [SerializeField] GameObject crosshair;

    [SerializeField] VideoClip firstLive;

    [SerializeField] VideoClip secondLive;

    [SerializeField] AudioClip respawnMantra;
    [Header("Video Clip Replacement - Low")]
    [SerializeField] VideoClip firstLiveLow;

    [SerializeField] VideoClip secondLiveLow;
    [Header("Video Clip Replacement - Medium")]
    [SerializeField] VideoClip firstLiveMedium;

    [SerializeField] VideoClip secondLiveMedium;
    [Header("Video Clip Replacement - High")]
    [SerializeField] VideoClip firstLiveHigh;

    [SerializeField] VideoClip secondLiveHigh;

    // Start is called before the first frame update
    void Start()
    {
        playerref = GameManager.Instance.Player;
        enemyref = GameManager.Instance.EnemyRef;
        ui = UIManager.Instance;
        vdPlayer.Stop();
        AssignClips();
        InitializeVideo();
    }

    /// <summary>
    /// Quality indices 0 and 1 both use the low clips, 2 uses medium and 3 uses high. Any other
    /// index keeps the inspector clips. videoClipsList then refers to the chosen tier's list
    /// itself, so removals in InitializeVideo change that list.
    /// </summary>
    public void AssignClips()
    {
        switch (JsonSaveSystem.CurrentSettings.QualityIndex)
        {
            case 0:
                firstLive = firstLiveLow;
                secondLive = secondLiveLow;
                videoClipsList = videoClipsListLow;
                break;
            case 1:
                firstLive = firstLiveLow;
                secondLive = secondLiveLow;
                videoClipsList = videoClipsListLow;
                break;
            case 2:
                firstLive = firstLiveMedium;
                secondLive = secondLiveMedium;
                videoClipsList = videoClipsListMedium;
                break;
            case 3:
                firstLive = firstLiveHigh;
                secondLive = secondLiveHigh;
                videoClipsList = videoClipsListHigh;
                break;
            default: break;
        }
    }

    /// <summary>
    /// The length passed on is that of the clip now in vdPlayer, the random one set by
    /// InitializeVideo. At 1 life, the isPlayingVid check keeps a repeat call from starting the
    /// game-over sequence again.
    /// </summary>
    public void videoPlayerFunc()
    {
        switch (playerref.Lives)
        {
            case 3:
                videoPlayProcess((float)(vdPlayer.clip.length), firstLive);
                break;
            case 2:
                videoPlayProcess((float)(vdPlayer.clip.length), secondLive);
                break;
            case 1:
                if (playerref.isPlayingVid == false)
                {
                    gameOverprocess((float)(vdPlayer.clip.length));
                }
                break;
            default: break;
        }
    }

    public void InitializeVideo()
    {
        int rand = Random.Range(0, videoClipsList.Count); // to find a random number within the size of the list videoClipsList
        vdPlayer.clip = videoClipsList[rand]; // to access the video clip in the list and assign it
        videoClipsList.Remove(videoClipsList[rand]); // to make sure that the same video doesn't play again on 4th life
        // Prepare loads the clip ahead of time, so Play at the moment of death can start sooner.
        vdPlayer.Prepare();
    }

    /// <summary>
    /// Raises isPlayingVid and hides the crosshair before playing. delayAdder lowers the flag at
    /// the very end of the sequence.
    /// </summary>
    private void videoPlayProcess(float lenght, VideoClip liveClip)
    {
        playerref.isPlayingVid = true;
        crosshair.SetActive(false);
        StopCoroutine(delayAdder(lenght, liveClip));
        vdPlayer.Play();
        videoPlayerObject.SetActive(true);
        StartCoroutine(delayAdder(lenght, liveClip));
    }

    /// <summary>
    /// Waits out the random clip, switches to the life clip and pauses all other audio, then waits
    /// that clip's length. Afterwards it plays the respawn mantra with its subtitle, sends the
    /// enemy back to its spawn, restores the crosshair and player, and resumes audio. Example: a
    /// 4-second random clip and a 6-second life clip give about 10 seconds before respawn.
    /// </summary>
    IEnumerator delayAdder(float lenght, VideoClip liveClip)
    {
        yield return new WaitForSeconds(lenght);
        vdPlayer.clip = liveClip;
        vdPlayer.Play();
        SoundManager.Instance.AllAudioSourcePause();
        yield return new WaitForSeconds((float)(vdPlayer.clip.length));
        vdPlayer.Stop();
        SoundManager.Instance.DialogueSource.PlayOneShot(respawnMantra);
        ui.SubtitleActivate(LanguageManager.GeneralData.OmTryambakamSubtitle, respawnMantra.length);
        enemyref.RelocateToSpawn();
        crosshair.SetActive(true);
        playerref.isPlayingVid = false;
        videoPlayerObject.SetActive(false);
        GameManager.Instance.PlayerDeathMan.EnemyPlayerActivator();
        SoundManager.Instance.AllAudioSourcePlay();
    }

    /// <summary>
    /// No respawn follows. Invoke names gameOverSceneLoad by string and runs it after the clip's
    /// length, which stops the video and loads gameOverScene.
    /// </summary>
    private void gameOverprocess(float lenght)
    {
        playerref.isPlayingVid = true;
        videoPlayerObject.SetActive(true);
        vdPlayer.Play();
        Invoke("gameOverSceneLoad", lenght);
    }

    private void gameOverSceneLoad()
    {
        vdPlayer.Stop();
        SceneManager.LoadScene(gameOverScene);
    }
}
