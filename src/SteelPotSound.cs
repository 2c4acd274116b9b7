/*
 * Plays the pot's audio while the player moves or turns the view after the handpump has filled
 * water, and stops it once they are still.
 */
using UnityEngine;

public class SteelPotSound : MonoBehaviour
{
    private AudioSource audioSource;
    PlayerMovement player;
    [SerializeField] Handpump handpump;
    MouseLook mouseLook;

    void Start()
    {
        audioSource = GetComponent<AudioSource>();
        mouseLook = GameManager.Instance.MouseLookRef;
        player = GameManager.Instance.Player;
    }

    void Update()
    {
        // Moving with water keeps the clip running. Standing still with no mouse or stick look
        // stops it, and a later move or look starts it again from the beginning.
        if (audioSource.isPlaying && player.IsMoving && handpump.hasFilledWater)
        {
            return;
        }
        else if (audioSource.isPlaying && !player.IsMoving && !mouseLook.MouseInput && !mouseLook.JoyInput)
        {
            audioSource.Stop();
        }

        if (!audioSource.isPlaying)
        {
            if (player.IsMoving || mouseLook.MouseInput || mouseLook.JoyInput)
            {
                if (handpump.hasFilledWater)
                {
                    audioSource.Play();
                }
            }
        }
    }
}
