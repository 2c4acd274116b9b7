/*
 * Turns this object's outline on only while isRayLooking is true, and destroys the object when
 * interact is pressed during that look; Destroy takes effect at the end of the frame.
 */
using UnityEngine;

public class FootstepKey : Lookable
{
    private Outline outline;

    void Start()
    {
        // getting and off outline
        outline = gameObject.GetComponent<Outline>();
        outline.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (isRayLooking)
        {
            outline.enabled = true;
        }
        else
        {
            outline.enabled = false;
        }

        if (isRayLooking && PlayerInputManager.Instance.InteractTriggered)
        {
            isRayLooking = false;
            Destroy(gameObject);
        }
    }
}
