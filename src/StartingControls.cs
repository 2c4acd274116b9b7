/*
 * Localizes the control hints and plays their animation at start. On a fresh run, meaning the
 * player has never died and the underground is not unlocked, it shows the find-Kamla objective
 * once the animation clip has finished, except in the outer area.
 */
using UnityEngine;
using UnityEngine.UI;

public class StartingControls : MonoBehaviour
{
	[SerializeField]
	private Animation anim;

	[SerializeField]
	private Text interactText;

	[SerializeField]
	private Text pauseMenuText;

	[SerializeField]
	private Text moveText;

	[SerializeField]
	private Text lookText;

	private ObjectivePanel panel;

	[SerializeField]
	private bool isOuterArea;

	private void Start()
	{
		// Read in Start, so GameManager.Instance and its Panel must already be set when this runs.
		panel = GameManager.Instance.Panel;
		localize();
		anim.Play();
		if (!JsonSaveSystem.CurrentSettings.isOnceDead && !JsonSaveSystem.CurrentSettings.isUndergroundUnlocked)
		{
			// The delay equals the clip length, so the objective appears right after the control
			// hints finish.
			Invoke("StartingObjective", anim.clip.length);
		}
	}

	private void localize()
	{
		interactText.text = LanguageManager.GeneralData.InteractE;
		pauseMenuText.text = LanguageManager.GeneralData.PauseMenu;
		moveText.text = LanguageManager.GeneralData.Move;
		lookText.text = LanguageManager.GeneralData.Look;
	}

	public void StartingObjective()
	{
		if (!isOuterArea)
		{
			panel.ObjectivePanelActivate(LanguageManager.GeneralData.FindKamla, 7f);
		}
	}
}
