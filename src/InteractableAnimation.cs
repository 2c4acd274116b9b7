/*
 * Fires the Animator's Open trigger on each frame that the object is looked at, some collider is
 * inside its trigger and the interact input is pressed.
 */
using UnityEngine;

public class InteractableAnimation : Lookable
{
    private bool isNear;

    private Animator animator;

    private void Start()
    {
        animator = GetComponent<Animator>();
    }   

    private void Update()
    {
        OpenDrawer();
    }

    private void OpenDrawer()
    {
        if(isRayLooking == true && isNear == true && PlayerInputManager.Instance.InteractTriggered == true)
        {
            animator.SetTrigger("Open");
        }
    }

    /// <summary>
    /// Any collider, not only the player, marks the object as near; any collider leaving clears it.
    /// </summary>
    private void OnTriggerStay(Collider other)
    {
        isNear = true;
    }

    private void OnTriggerExit(Collider other)
    {
        isNear = false;
    }

}
