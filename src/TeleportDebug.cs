/*
 * A debug tool that maps numpad keys 1 to 9 onto the first nine teleportPoints and moves the
 * player to the chosen one. The else-if chain handles at most one teleport per frame, and the
 * lowest pressed key wins. Points past the ninth cannot be reached with a key.
 */
using System.Collections.Generic;
using UnityEngine;

public class TeleportDebug : MonoBehaviour
{
    [SerializeField] private GameObject player;
    [SerializeField] private List<Transform> teleportPoints = new List<Transform>();

    private void Update()
    {
        // Keypad n maps to index n-1, and the Count check keeps that index in range. For example,
        // with three points, keys 4 to 9 are ignored.
        if (Input.GetKeyDown(KeyCode.Keypad1) && teleportPoints.Count >= 1)
        {
            TeleportTo(0);
        }
        else if (Input.GetKeyDown(KeyCode.Keypad2) && teleportPoints.Count >= 2)
        {
            TeleportTo(1);
        }
        else if (Input.GetKeyDown(KeyCode.Keypad3) && teleportPoints.Count >= 3)
        {
            TeleportTo(2);
        }
        else if (Input.GetKeyDown(KeyCode.Keypad4) && teleportPoints.Count >= 4)
        {
            TeleportTo(3);
        }
        else if (Input.GetKeyDown(KeyCode.Keypad5) && teleportPoints.Count >= 5)
        {
            TeleportTo(4);
        }
        else if (Input.GetKeyDown(KeyCode.Keypad6) && teleportPoints.Count >= 6)
        {
            TeleportTo(5);
        }
        else if (Input.GetKeyDown(KeyCode.Keypad7) && teleportPoints.Count >= 7)
        {
            TeleportTo(6);
        }
        else if (Input.GetKeyDown(KeyCode.Keypad8) && teleportPoints.Count >= 8)
        {
            TeleportTo(7);
        }
        else if (Input.GetKeyDown(KeyCode.Keypad9) && teleportPoints.Count >= 9)
        {
            TeleportTo(8);
        }
    }

    /// <summary>
    /// The player is deactivated, moved and reactivated so the new position is applied while its
    /// components are disabled.
    /// </summary>
    private void TeleportTo(int index)
    {
        player.SetActive(false);
        player.transform.position = teleportPoints[index].position;
        player.SetActive(true);
    }
}
