/*
 * Turns a hideable cupboard into a fallen prop. MakingCupboardFall switches off its hiding script
 * and outline, clears its tag, fires the fall animation and plays the fall clip a moment later.
 */
using UnityEngine;

public class CupboardFall : MonoBehaviour
{
    private Animator anim;
    private TPScript tpScript;
    private Outline outline;

    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip fallClip;

    void Start()
    {
        anim = GetComponent<Animator>();
        tpScript  = GetComponent<TPScript>();
        outline=GetComponent<Outline>();
        audioSource.GetComponent<AudioSource>();
    }

   public void MakingCupboardFall()
    {
        tpScript.enabled = false;
        outline.enabled = false;
        gameObject.tag = "Untagged";
        anim.SetTrigger("FellDown");
        // Invoke looks fallAudioPlay up by name, so renaming that method breaks the delayed sound.
        // The clip starts 0.36 s after the trigger.
        Invoke("fallAudioPlay", 0.36f);
    }

    private void fallAudioPlay()
    {
        audioSource.PlayOneShot(fallClip);
    }
}
