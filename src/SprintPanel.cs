/*
 * Localizes the sprint label and stops its animation at start, then plays the animation whenever
 * ActivateSprintCanvas is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class SprintPanel : MonoBehaviour
{
	[SerializeField]
	private Animation anim;

	[SerializeField]
	private Text sprint;

	private void Start()
	{
		anim.Stop();
		sprint.text = LanguageManager.GeneralData.Sprint;
	}

	public void ActivateSprintCanvas()
	{
		anim.Play();
	}
}
