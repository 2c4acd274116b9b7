/*
 * Plays a scare event when the player enters this trigger: an animation with sound, a sound alone,
 * or a video, chosen by interactionType. On entry a roll is made against chancePercentage, which
 * Start sets from a PlayerPrefs entry keyed by the object's name. On success the sound object is
 * enabled, and DisableFunc is scheduled six seconds later to shut everything down and save that
 * the event has happened.
 */
using UnityEngine;
using UnityEngine.Video;

public class InteractablesTrigger : MonoBehaviour
{
    public enum TypeOfInteraction
    {
        Animator,
        OnlySound,
        TV
    }

    private bool isActive;

    /// <summary>
    /// Set by a successful roll and cleared when the player leaves, so each entry rolls afresh.
    /// </summary>
    private bool isProbability;

    [SerializeField]
    private int chancePercentage = 30;

    public TypeOfInteraction interactionType;

    private Animator animator;

    [SerializeField]
    private GameObject soundSource;

    [SerializeField]
    private VideoPlayer player;
    private void Start()
    {
        // Only the Animator type fetches the Animator. OnTriggerEnter tests the type first, so
        // other types never touch it.
        if (interactionType == TypeOfInteraction.Animator)
        {
            animator = GetComponent<Animator>();
            animator.enabled = false;
            soundSource.SetActive(false);
        }

        PlayerPrefs.GetInt(gameObject.name);
        // A missing key reads as 0, so the first visit always fires (100%); after DisableFunc
        // saves 1, the chance drops to 20%.
        if (PlayerPrefs.GetInt(gameObject.name) == 0)
        {
            chancePercentage = 100;
        }
        else if (PlayerPrefs.GetInt(gameObject.name) == 1)
        {
            chancePercentage = 20;
        }
    }

    private void chancePercent()
    {
        int randomVal;

        // The range is 0–99, so a chancePercentage of 30 succeeds on 0–29.
        randomVal = Random.Range(0, 100);

        if (randomVal < chancePercentage)
        {
            isProbability = true;
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player" && isActive == false)
        {
            chancePercent();
            if (interactionType == TypeOfInteraction.Animator && animator.enabled == false && isProbability == true)
            {
                isActive = true;
                animator.enabled = true;
                soundSource.SetActive(true);
            }
            // The video starts only if the VideoPlayer is disabled at that moment.
            if (interactionType == TypeOfInteraction.TV && player.enabled == false && isProbability == true)
            {
                isActive = true;
                player.enabled = true;
            }

            if (isProbability == true)
            {
                isActive = true;
                soundSource.SetActive(true);
                Invoke("DisableFunc", 6);
            }

        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            isProbability = false;
        }
    }

    void DisableFunc()
    {
        if (interactionType == TypeOfInteraction.Animator)
        {
            animator.enabled = false;
            soundSource.SetActive(false);
        }

        if (interactionType == TypeOfInteraction.TV)
        {
            player.enabled = false;
            // Only the TV type clears isActive, so the other types fire at most once per scene
            // load.
            isActive = false;
        }

        // Saved here so that future loads use the 20% chance.
        PlayerPrefs.SetInt(gameObject.name, 1);

        soundSource.SetActive(false);
    }
}
