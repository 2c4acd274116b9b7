/*
 * Holds two checks for whether this frame brought keyboard or mouse input or joystick input,
 * partly read from the MouseLook reference; Update does nothing.
 */
using UnityEngine;

public class InputDetect : MonoBehaviour
{
    [SerializeField] private MouseLook mouseref;

    bool checkKeyboard()
    {
        return mouseref.MouseInput || Input.GetKeyDown(KeyCode.W) || Input.GetKeyDown(KeyCode.S) || Input.GetKeyDown(KeyCode.A) || Input.GetKeyDown(KeyCode.D);
    }

    bool checkJoystick()
    {
        return Input.GetKeyDown("joystick button 8") || Input.GetKeyDown("joystick button 9") || mouseref.JoyInput;
    }

    // Update is called once per frame
    void Update()
    {
    }
   
}
