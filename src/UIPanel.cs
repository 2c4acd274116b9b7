/*
 * Each frame, closes the UI panel through UIManager when interact or pause is triggered.
 */
using UnityEngine;

public class UIPanel : MonoBehaviour
{
	private void Update()
	{
		if (PlayerInputManager.Instance.InteractTriggered || PlayerInputManager.Instance.PauseTriggered)
		{
			UIManager.Instance.UIPanelDeactivate();
		}
	}
}
