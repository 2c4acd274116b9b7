/*
 * Plays a slideshow of story sprites with localized subtitles and music, showing each for its
 * matching duration, then saves that the story was played and loads the next scene. ShowPanel
 * advances by starting a fresh coroutine for each panel. Once the story has been played before,
 * Space, the Drop button or SkipStory fades out and stops the slideshow. The isSkipped flag keeps
 * a second skip from scheduling another load. The next scene is Haveli when continue is active and
 * Outer Area otherwise.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class StoryOfKamla : MonoBehaviour
{
	[Header("Lists")]
	[SerializeField]
	private List<Sprite> storyPanels;

	[SerializeField]
	private List<float> durationBetweenPanels;

	[Header("For Audio")]
	[SerializeField]
	private AudioClip music;

	private AudioSource audioSource;

	[Header("Int")]
	[SerializeField]
	private int panelCount;

	[SerializeField]
	private int index;

	[Header("Panels")]
	[SerializeField]
	private Image panel;

	[SerializeField]
	private Image skipArrow;

	[SerializeField]
	private Text subtitleText;

	[SerializeField]
	private GameObject loadingPanel;

	[Header("Other References")]
	private Animator panelAnim;

	private bool isSkipped;

	private void Start()
	{
		// Applying a single space sets the subtitle font before any real subtitle is written.
		LanguageManager.FontApplier(LanguageManager.GeneralData.NoteFont, subtitleText, " ");
		panelCount = storyPanels.Count;
		panelAnim = panel.GetComponent<Animator>();
		audioSource = GetComponent<AudioSource>();
		loadingPanel.SetActive(false);
		audioSource.PlayOneShot(music);
		// The skip arrow shows only on repeat viewings, matching the IsStoryPlayed check in both
		// skip paths.
		if (!JsonSaveSystem.CurrentSettings.IsStoryPlayed)
		{
			skipArrow.gameObject.SetActive(false);
		}
		else
		{
			skipArrow.gameObject.SetActive(true);
		}
		StartCoroutine(ShowPanel());
	}

	private void Update()
	{
		skipStoryButton();
	}

	private void skipStoryButton()
	{
		if (JsonSaveSystem.CurrentSettings.IsStoryPlayed && !isSkipped && (Input.GetKeyDown(KeyCode.Space) || Input.GetButtonDown("Drop")))
		{
			isSkipped = true;
			panelAnim.SetTrigger("IsFading");
			skipArrow.gameObject.SetActive(false);
			// Stopping the coroutine chain keeps ShowPanel from also reaching its own scene load
			// after a skip.
			StopAllCoroutines();
			Invoke("loadForSkipping", 1f);
		}
	}

	public void SkipStory()
	{
		if (JsonSaveSystem.CurrentSettings.IsStoryPlayed && !isSkipped)
		{
			isSkipped = true;
			panelAnim.SetTrigger("IsFading");
			skipArrow.gameObject.SetActive(false);
			StopAllCoroutines();
			Invoke("loadForSkipping", 1f);
		}
	}

	private void loadForSkipping()
	{
		loadingPanel.SetActive(true);
		panel.gameObject.SetActive(false);
		audioSource.Pause();
		Invoke("LoadNextScene", 0.1f);
	}

	private IEnumerator ShowPanel()
	{
		// index selects from three parallel lists, so StoryPanelText and durationBetweenPanels
		// need at least panelCount entries. Example: durations 2, 3 and 4 give about 9 seconds of
		// panels, a 1-second fade and 0.1 seconds before loading.
		panel.sprite = storyPanels[index];
		subtitleText.text = LanguageManager.GeneralData.StoryPanelText[index];
		yield return new WaitForSeconds(durationBetweenPanels[index]);
		index++;
		if (index >= panelCount)
		{
			panelAnim.SetTrigger("IsFading");
			yield return new WaitForSeconds(1f);
			JsonSaveSystem.CurrentSettings.IsStoryPlayed = true;
			JsonSaveSystem.SaveToJson();
			loadingPanel.SetActive(true);
			panel.gameObject.SetActive(false);
			yield return new WaitForSeconds(0.1f);
			LoadNextScene();
		}
		else
		{
			StartCoroutine(ShowPanel());
		}
	}

	private void LoadNextScene()
	{
		if (!JsonSaveSystem.CurrentSettings.isContinueActive)
		{
			SceneManager.LoadScene("Outer Area");
		}
		else
		{
			SceneManager.LoadScene("Haveli");
		}
	}
}
