/*
 * Shows a notification in an animated panel and hides it after a given time, driving the animator
 * through two opposite bools. Each new activation cancels any pending hide, so the latest message
 * gets its full duration. ExorciseKamla and PlaceItemPanel each fire only once per instance and
 * also notify the pause menu of the objective.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class ObjectivePanel : MonoBehaviour
{
	[SerializeField]
	private Text objectiveHeading;

	[SerializeField]
	private Text notificationText;

	[SerializeField]
	private PauseMenuAndRecipeManager pauseMenu;

	private Animator anim;

	private bool isExorciseUsed;

	private bool isItemPicked;

	private Coroutine deactivateRoutine;

	private void Start()
	{
		// anim is fetched here, so ObjectivePanelActivate must not be called before this Start has
		// run.
		anim = GetComponent<Animator>();
		objectiveHeading.text = LanguageManager.GeneralData.ObjectiveHeading;
	}

	public void ObjectivePanelActivate(string notification, float time)
	{
		notificationText.text = notification;
		anim.SetBool("isActivatingPanel", true);
		anim.SetBool("isDeactivatingPanel", false);
		// Without stopping the earlier timer, an older coroutine would hide a newer message early.
		if (deactivateRoutine != null)
		{
			StopCoroutine(deactivateRoutine);
		}
		deactivateRoutine = StartCoroutine(deactivatePanel(time));
	}

	private IEnumerator deactivatePanel(float time)
	{
		yield return new WaitForSeconds(time);
		anim.SetBool("isActivatingPanel", false);
		anim.SetBool("isDeactivatingPanel", true);
	}

	private void idlePanel()
	{
		anim.SetBool("isDeactivatingPanel", false);
		anim.SetBool("isActivatingPanel", false);
	}

	public void ExorciseKamla()
	{
		// The flag makes repeated calls do nothing after the first, so the pause menu is updated
		// only once.
		if (!isExorciseUsed)
		{
			isExorciseUsed = true;
			pauseMenu.ObjectivePlaceItem();
			ObjectivePanelActivate(LanguageManager.GeneralData.ExorciseKamla, 7f);
		}
	}

	public void PlaceItemPanel()
	{
		if (!isItemPicked)
		{
			isItemPicked = true;
			pauseMenu.ObjectivePlaceItem();
			ObjectivePanelActivate(LanguageManager.GeneralData.PlaceItemInCourtyard, 5f);
		}
	}

	public void RevealSound()
	{
		SoundManager.Instance.ObjectiveRevealSoundPlay();
	}
}
