/*
 * Two seconds after start, locks the cursor and hides it.
 */
using UnityEngine;

public class MouseFix : MonoBehaviour
{
	private void Start()
	{
		Invoke("mouseFixFunction", 2f);
	}

	private void mouseFixFunction()
	{
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = false;
	}
}
