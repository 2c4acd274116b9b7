/*
 * Hides the cursor at start and checks every 0.2 seconds whether the mouse has left its starting
 * position. When it has, it shows the cursor, sets mouseMoved and stops checking.
 */
using UnityEngine;

public class UIMouseControllerSwitch : MonoBehaviour
{
	public bool mouseMoved;

	private Vector3 mouseStartPos;

	private void Start()
	{
		mouseStartPos = Input.mousePosition;
		Cursor.visible = false;
		InvokeRepeating("mouseMovementCheck", 0.2f, 0.2f);
	}

	private void mouseMovementCheck()
	{
		if (Input.mousePosition != mouseStartPos)
		{
			mouseMoved = true;
			Cursor.visible = true;
			CancelInvoke();
		}
	}
}
