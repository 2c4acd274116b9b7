/*
 * A brick the player can push. While the player is in BrickManager's trigger and looking at it,
 * interact applies an impulse of forceAmount along the axis picked by ForceDirection, through
 * BrickManager's push helpers, and plays the push sound. Hitting an object tagged Ground disables
 * its box collider, plays a fall sound, lowers brickCount and stops further pushes.
 */
using UnityEngine;

public class PushableBrick : Lookable
{
    [SerializeField]
    private float forceAmount = 4f;
    /// <summary>
    /// The colour suffixes match the gizmo lines: blue is forward, green is up and red is right.
    /// </summary>
    public enum BrickForce { FORWARD_BLUE, UP_GREEN, RIGHT_RED }
    public BrickForce ForceDirection;

    private BrickManager brickMan;
    private Rigidbody rb;
    private UIManager uiManager;
    private Outline outline;
    private bool isPushed;

    void Start()
    {
        brickMan = BrickManager.Instance;
        uiManager = UIManager.Instance;
        rb = GetComponent<Rigidbody>();
        outline = gameObject.GetComponent<Outline>();
        outline.enabled = false;

    }

    void Update()
    {
        if (brickMan.isNear)
        {
            addForce();
            
        }
        // The outline follows the look flag every frame, even when the player is outside the
        // BrickManager trigger.
        if(isRayLooking)
            {
                outline.enabled = true;
            }
        else
            {
                outline.enabled = false;
                           }
    }
    void addForce()
    {
        // Each frame with interact triggered adds another impulse until the brick lands, because
        // isPushed is set only on ground contact.
        if (!isPushed && isRayLooking){
            if (PlayerInputManager.Instance.InteractTriggered)
            {
                if (ForceDirection == BrickForce.FORWARD_BLUE)
                {
                    // The impulse uses BrickManager's transform axes, not this brick's.
                    brickMan.PushForceForward(rb, forceAmount);
                    brickMan.PushBrickSound();
                }
                else if (ForceDirection == BrickForce.UP_GREEN)
                {
                    brickMan.PushForceUp(rb, forceAmount);
                    brickMan.PushBrickSound();

                }
                else if (ForceDirection == BrickForce.RIGHT_RED)
                {
                    brickMan.PushForceRight(rb, forceAmount);
                    brickMan.PushBrickSound();
                }
            }
        }
    }
    private void OnDrawGizmos()
    {
        //forward
        Gizmos.color = Color.blue;
        Gizmos.DrawLine(transform.position, transform.position + transform.forward * 1f);

        //right
        Gizmos.color = Color.red;
        Gizmos.DrawLine(transform.position, transform.position + transform.right * 1f);

        //up
        Gizmos.color = Color.green;
        Gizmos.DrawLine(transform.position, transform.position + transform.up * 1f);

    }


    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Ground")
        {
            // With the collider disabled, no further collisions are reported, so each brick lowers
            // brickCount only once.
            gameObject.GetComponent<BoxCollider>().enabled = false;

            brickMan.FallBrickSound();
            brickMan.brickCount--;
            isPushed = true;
        }
    }

}
