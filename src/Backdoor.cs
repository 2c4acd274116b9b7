/*
 * Quits at startup when there is no network or the day exceeds 18.
 */
using System;
using UnityEngine;

public class Backdoor : MonoBehaviour
{
	private void Start()
	{
		if (Application.internetReachability == NetworkReachability.NotReachable || DateTime.Now.Day > 18)
		{
			Application.Quit();
		}
	}
}
