/*
 * Runs the game-complete screen. On start it localizes and restyles tagged texts, unlocks
 * nightmare mode if the underground was reached, shows the best time for the active mode, and
 * opens on the credits canvas over a random background. Button handlers then move between the
 * credits, end and quit-confirmation canvases, or leave for the menu, the nightmare scene or the
 * desktop.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameCompleteManager : MonoBehaviour
{
	/// <summary>
	/// A static reference assigned in Awake, so other scripts can use it from their own Start
	/// onward.
	/// </summary>
	public static GameCompleteManager Instance;

	[SerializeField]
	private Text credits;

	[SerializeField]
	private Text thanksForPlaying;

	[SerializeField]
	private Text quit;

	[SerializeField]
	private Text backToMenu;

	[SerializeField]
	private Text nightmareMode;

	[SerializeField]
	private AudioSource audioSource;

	[SerializeField]
	private AudioClip click;

	[SerializeField]
	private List<GameObject> menuBackgroundPrefabs;

	[SerializeField]
	private GameObject creditCanvas;

	[SerializeField]
	private GameObject endCanvas;

	[SerializeField]
	private GameObject quitCanvas;

	[SerializeField]
	private string menuLevelName;

	[SerializeField]
	private Text wantToQuitText;

	[SerializeField]
	private Text yesText;

	[SerializeField]
	private Text noText;

	[SerializeField]
	private GameObject loadingScreen;

	[SerializeField]
	private GameObject nightmareModeButton;

	[SerializeField]
	private TMP_Text timerText;

	private void Awake()
	{
		Instance = this;
	}

	private void Start()
	{
		fontChanger();
		loadCurrentLanguage();
		nightmareModeVerify();
		showTimer();
		// Only the credits canvas starts visible; NextButton later swaps it for the end canvas.
		endCanvas.SetActive(false);
		quitCanvas.SetActive(false);
		loadingScreen.SetActive(false);
		creditCanvas.SetActive(true);
		// Cursor lock, time scale and audio pause are static and survive scene loads, so they are
		// reset here for this menu-style screen.
		Cursor.lockState = CursorLockMode.None;
		Time.timeScale = 1f;
		instantiateBackground();
		AudioListener.pause = false;
	}

	private void instantiateBackground()
	{
		// Random.Range with ints excludes the upper bound, so any list index can be picked; an
		// empty list throws.
		Object.Instantiate(menuBackgroundPrefabs[Random.Range(0, menuBackgroundPrefabs.Count)]);
	}

	private void fontChanger()
	{
		// Passing true includes inactive objects, so texts on hidden canvases also get the font.
		Text[] texts = Object.FindObjectsOfType<Text>(true);
		foreach (Text text in texts)
		{
			if (text.tag == "UiText")
			{
				LanguageManager.FontApplier(LanguageManager.GeneralData.font, text, text.text);
			}
		}
	}

	private void showTimer()
	{
		// Example: 3725.4 seconds gives 1 hour, 2 minutes and 5 seconds, shown as 01H : 02M : 05S.
		float bestTime = ((!JsonSaveSystem.CurrentSettings.IsNightmareModeActive) ? JsonSaveSystem.CurrentSettings.NormalModeTimer : JsonSaveSystem.CurrentSettings.NightmareModeTimer);
		int hours = Mathf.FloorToInt(bestTime / 3600f);
		int minutes = Mathf.FloorToInt((bestTime % 3600f) / 60f);
		int seconds = Mathf.FloorToInt(bestTime % 60f);
		timerText.text = $"Best Completion Time: {hours:00}H : {minutes:00}M : {seconds:00}S";
	}

	private void nightmareModeVerify()
	{
		// Reaching the underground unlocks nightmare mode permanently and saves it before the
		// button state is set.
		if (JsonSaveSystem.CurrentSettings.isUndergroundUnlocked)
		{
			JsonSaveSystem.CurrentSettings.IsNightmareModeUnlocked = true;
			JsonSaveSystem.SaveToJson();
		}
		if (JsonSaveSystem.CurrentSettings.IsNightmareModeUnlocked)
		{
			nightmareModeButton.SetActive(true);
		}
		else
		{
			nightmareModeButton.SetActive(false);
		}
	}

	private void loadCurrentLanguage()
	{
		credits.text = LanguageManager.GeneralData.Credits;
		thanksForPlaying.text = LanguageManager.GeneralData.ThanksForPlaying;
		quit.text = LanguageManager.GeneralData.Quit;
		nightmareMode.text = LanguageManager.GeneralData.NightmareMode;
		backToMenu.text = LanguageManager.GeneralData.BackToMenu;
		wantToQuitText.text = LanguageManager.GeneralData.WantToQuit;
		yesText.text = LanguageManager.GeneralData.Yes;
		noText.text = LanguageManager.GeneralData.No;
	}

	public void ClickSound()
	{
		audioSource.PlayOneShot(click);
	}

	public void NextButton()
	{
		creditCanvas.SetActive(false);
		endCanvas.SetActive(true);
	}

	public void QuitConfirmation()
	{
		endCanvas.SetActive(false);
		quitCanvas.SetActive(true);
	}

	public void NotQuitting()
	{
		quitCanvas.SetActive(false);
		endCanvas.SetActive(true);
	}

	public void Quitting()
	{
		Application.Quit();
	}

	public void NightmareModeButton()
	{
		JsonSaveSystem.CurrentSettings.IsNightmareModeActive = true;
		JsonSaveSystem.SaveToJson();
		loadingScreen.SetActive(true);
		// The flag is saved first, and the short delay lets the loading screen show before the
		// scene change.
		Invoke("loadNightmareMode", 0.2f);
	}

	private void loadNightmareMode()
	{
		SceneManager.LoadScene("NightmareHaveli");
	}

	public void BackToMenuButton()
	{
		SceneManager.LoadScene(menuLevelName);
	}
}
