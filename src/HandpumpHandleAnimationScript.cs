/*
 * Wraps the Animator on the same object with setters for its isAttaching and isFilling bool
 * parameters, which Handpump calls as stages change.
 */
using UnityEngine;

public class HandpumpHandleAnimationScript : MonoBehaviour
{
    Animator anim;

    void Start()
    {
        anim = GetComponent<Animator>();
    }
    public void AttachingAnimDisable()
    {
        anim.SetBool("isAttaching", false);
    }
    public void AttachingAnimEnable()
    {
        anim.SetBool("isAttaching", true);
    }

    public void FillingAnimEnable()
    {
        anim.SetBool("isFilling", true);
    }
    public void FillingAnimDisable()
    {
        anim.SetBool("isFilling", false);
    }

}
