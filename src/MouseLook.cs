using UnityEngine;

/// <summary>
/// First-person look, on the player's camera. Horizontal look input turns the player body around
/// its up axis and vertical input tilts this camera, clamped so the view never flips over. Other
/// scripts switch it off (enabled = false) while hiding, during videos and in the suitcase view,
/// which leaves the view where it is until it is switched back on.
/// </summary>
public class MouseLook : MonoBehaviour
{
    /// <summary>
    /// Degrees turned per unit of look input. The Look action reads the mouse delta, which is
    /// already the movement since the last frame, so it is not scaled by Time.deltaTime. Set from
    /// the options slider (GraphicsSettings.MouseAdjust) and the developer menu; 1.5 matches their
    /// default.
    /// </summary>
    [Header("Sensitivity")]
    public float MouseSensitivity = 1.5f;

    [Header("References")]
    [SerializeField] private Transform playerBody;

    [Header("Vertical Look Limits")]
    [SerializeField] private float minPitch = -90f;
    [SerializeField] private float maxPitch = 90f;

    /// <summary>
    /// Whether look input came from the mouse this frame. Read by InputDetect and SteelPotSound.
    /// </summary>
    [Header("Input Source")]
    public bool MouseInput;
    /// <summary>
    /// Whether look input came from a gamepad stick this frame. The Look action is bound to the
    /// mouse only, so this stays false.
    /// </summary>
    public bool JoyInput;

    /// <summary>   Current up/down angle of the camera; positive looks down. </summary>
    private float pitch;

    /// <summary>
    /// Picks the pitch up from the camera each time the look is switched back on, so a view set
    /// by another script (for example while hiding) does not jump back.
    /// </summary>
    private void OnEnable()
    {
        pitch = transform.localRotation.eulerAngles.x;
        // eulerAngles runs from 0 to 360, so looking up reads as 330 rather than -30.
        if (pitch > 180f)
        {
            pitch -= 360f;
        }
        pitch = Mathf.Clamp(pitch, minPitch, maxPitch);
    }

    /// <summary>
    /// A switched-off look reports no input, so sounds waiting on look input can stop.
    /// </summary>
    private void OnDisable()
    {
        MouseInput = false;
        JoyInput = false;
    }

    private void Update()
    {
        Vector2 look = PlayerInputManager.Instance.LookInput;

        MouseInput = look.x != 0f || look.y != 0f;
        JoyInput = false;

        float yaw = look.x * MouseSensitivity;
        // Moving the mouse up gives a positive y, which has to tilt the camera up (negative pitch).
        pitch -= look.y * MouseSensitivity;
        pitch = Mathf.Clamp(pitch, minPitch, maxPitch);

        transform.localRotation = Quaternion.Euler(pitch, 0f, 0f);
        playerBody.Rotate(0f, yaw, 0f);
    }
}
