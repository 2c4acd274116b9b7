/*
 * Keeps a hand-held item's animation in step with the player's movement. While the player stands
 * still, it freezes the Animator and stops the optional particles. While the player moves, it
 * restores the speed saved in Start and resumes the particles. The "isSprinting" animator bool is
 * tracked through a local flag, so it is set only when the sprint state changes, and it is forced
 * off whenever the player stops or is killing.
 */
using UnityEngine;

public class HandItemMovement : MonoBehaviour
{
    private PlayerMovement player;
    private Animator anim;
    private float prevSpeed;

    private bool isSprintEnabled;

    [SerializeField]
    private bool isHavingParticleSystem;
    [SerializeField]
    private ParticleSystem particles;

    // Start is called before the first frame update
    void Start()
    {
        player = GameManager.Instance.Player;

        anim = GetComponent<Animator>();
        // The speed is saved before Update can set anim.speed to 0, so moving restores the
        // original playback speed rather than 0.
        prevSpeed = anim.speed;
        isSprintEnabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (!player.IsMoving)
        {
            anim.speed = 0;
            if (isHavingParticleSystem && particles.isPlaying)
            {
                particles.Stop();
            }

            if (isSprintEnabled)
            {
                anim.SetBool("isSprinting", false);

            }
            isSprintEnabled = false;
        }
        else
        {
            anim.speed = prevSpeed;
            if (isHavingParticleSystem && !particles.isPlaying)
            {
                particles.Play();
            }
            animTriggers();
        }

        if (player.IsKilling)
        {
            isSprintEnabled = false;
            anim.SetBool("isSprinting", false);

        }
    }

    private void animTriggers()
    {
        // isSprintEnabled mirrors the last value sent to the Animator, so SetBool is called only
        // on a transition.
        if (player.IsSprinting && !isSprintEnabled)
        {
            isSprintEnabled = true;
            anim.SetBool("isSprinting", true);
        }
        else if (!player.IsSprinting && isSprintEnabled)
        {
            isSprintEnabled = false;
            anim.SetBool("isSprinting", false);
        }
    }
}
