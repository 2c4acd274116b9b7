/*
 * Sets the application's target frame rate to fpsLimit on Awake.
 */
using UnityEngine;

public class FPSLimit : MonoBehaviour
{
    [SerializeField] private int fpsLimit = 20;
    private void Awake()
    {
        Application.targetFrameRate = fpsLimit;
    }
}
