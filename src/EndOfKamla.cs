/*
 * Plays an ending video chosen from the saved quality setting. Once the clip's length has passed,
 * it marks the story as played, saves, and loads the Game Complete scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Video;

public class EndOfKamla : MonoBehaviour
{
	[Header("For Video")]
	[SerializeField]
	private VideoClip videoClip;

	[SerializeField]
	private VideoPlayer vidPlayer;

	[Header("Video Clip Replacement - Low")]
	[SerializeField]
	private VideoClip endClipLow;

	[Header("Video Clip Replacement - Medium")]
	[SerializeField]
	private VideoClip endClipMedium;

	[Header("Video Clip Replacement - High")]
	[SerializeField]
	private VideoClip endClipHigh;

	private void Awake()
	{
		// Picked in Awake so Start plays the quality-matched clip and waits for its length.
		assignClip();
	}

	private void Start()
	{
		vidPlayer.clip = videoClip;
		vidPlayer.Play();
		// Invoke takes float seconds, so the clip length, a double, is cast; the scene change is
		// timed to the clip rather than to the end of playback.
		Invoke("LoadNextScene", (float)videoClip.length);
	}

	private void assignClip()
	{
		// Indices 0 and 1 both use the low clip. Any other index leaves videoClip as it was
		// assigned in the Inspector.
		switch (JsonSaveSystem.CurrentSettings.QualityIndex)
		{
		case 0:
			videoClip = endClipLow;
			break;
		case 1:
			videoClip = endClipLow;
			break;
		case 2:
			videoClip = endClipMedium;
			break;
		case 3:
			videoClip = endClipHigh;
			break;
		}
	}

	private void LoadNextScene()
	{
		JsonSaveSystem.CurrentSettings.IsStoryPlayed = true;
		JsonSaveSystem.SaveToJson();
		SceneManager.LoadScene("Game Complete");
	}
}
