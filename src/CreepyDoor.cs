/*
 * Runs a one-time door scare while the player stands inside the door's trigger. OnTriggerEnter and
 * OnTriggerExit set isNear and show or hide the prompt. On each frame while isNear is set, Update
 * measures how directly the player faces the turret object and then branches on type. KNOCK plays
 * a knock and the hinge animations once the player looks at the turret. PEEK waits for an interact
 * press and rolls a chance before revealing the peeking figure. Both modes share isUsed, which
 * blocks the scare from firing again once it is set.
 */
using UnityEngine;

public class CreepyDoor : MonoBehaviour
{
    public enum CreepyDoorType
    {
        KNOCK,
        PEEK
    }

    public CreepyDoorType type;

    [Header("Checks")]
    private bool isNear,isUsed;

    [Header("Sound")]
    [SerializeField] private AudioSource audioSource;
    [SerializeField] private AudioClip knockSound,revealSound, runSound;

    [Header("Knock")]
    [SerializeField] private GameObject turret;

    [SerializeField] private GameObject pressE;

    [Header("Knock Animators")]
    [SerializeField] private Animator lHingeAni;

    [Header("Knock Animators")]
    [SerializeField] private Animator rHingeAni;

    private PlayerMovement player;

    private float dotProd;

    public float ChancePercentage = 30;

    [Header("Probability")]
    private bool isProbability = false;




    [Header("Peeking Kamla")]
    [SerializeField] private GameObject peekingKamla;

    private Animator anim;

    [SerializeField] private AnimationClip peekAnimationClip;




    // Start is called before the first frame update
    void Start()
    {
        player = GameManager.Instance.Player;
        // PEEK doors start with the figure hidden and both hinges already in their peeking pose,
        // so the reveal only has to enable the figure.
        if(type == CreepyDoorType.PEEK)
        {
            anim = peekingKamla.GetComponent<Animator>();
            peekingKamla.SetActive(false);
            lHingeAni.SetBool("isPeeking", true);
            rHingeAni.SetBool("isPeeking", true);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if(isNear)
        {
            dotProductCalculator();

            if (type == CreepyDoorType.KNOCK) 
            {
                doorKnock();
            }
            else if (type == CreepyDoorType.PEEK)
            { 
                peekKamla();
            }
        }
    }


    /// <summary>
    /// Random.Range with int arguments returns 0 to 99, so a ChancePercentage of 30 succeeds on 30
    /// of the 100 values, 0 never succeeds and 100 always does.
    /// </summary>
    private void chancePercent()
    {
        if (Random.Range(0, 100) < ChancePercentage)
        {
            isProbability = true;
        }
    }

    private void doorKnock()
    {
        // dotProd above 0.7 means the player's view is within roughly 46 degrees of the turret
        // direction. isUsed limits the knock to a single time.
        if (dotProd > 0.7 && !isUsed)
        {
            isUsed = true;
            audioSource.PlayOneShot(knockSound);
            lHingeAni.SetBool("isKnocking", true);
            rHingeAni.SetBool("isKnocking", true);
        }
    }

    private void peekKamla()
    {
        // The peek needs a tighter look than the knock (above 0.85, about 32 degrees) plus an
        // interact press. A failed roll leaves isUsed false, so each later press rolls again.
        if (dotProd > 0.85 && !isUsed && PlayerInputManager.Instance.InteractTriggered)
        {

            chancePercent();
            if (isProbability)
            {
                isUsed = true;
                player.IsStun = true;
                peekingKamla.SetActive(true);
                pressE.SetActive(false);
                audioSource.PlayOneShot(revealSound);
                anim.SetBool("isRight", true);
                // Once the peek clip's length has passed, kamlaDisable hides the figure and plays
                // the run sound.
                Invoke("kamlaDisable", peekAnimationClip.length);
            }
            else
            {
                SoundManager.Instance.FeedbackNoSound();
            }
        }
        else if (dotProd < 0.7 && PlayerInputManager.Instance.InteractTriggered)
        {
            SoundManager.Instance.FeedbackNoSound();
        }
    }

    private void kamlaDisable()
    {
        peekingKamla.SetActive(false);
        audioSource.PlayOneShot(runSound);
    }

    private void dotProductCalculator()
    {
        // Both vectors have unit length, so the result is the cosine of the angle between the view
        // and the turret, from -1 to 1. For example, facing the turret directly gives 1 and facing
        // sideways gives 0.
        dotProd = Vector3.Dot(player.transform.forward, Vector3.Normalize(turret.transform.position - player.transform.position));
    }
    private void OnTriggerEnter(Collider other)
    {
        // A door that has already been used shows no prompt on entry and leaves isNear false, so
        // Update does nothing.
        if (other.tag == "Player" && !isUsed)
        {
            isNear = true;
            pressE.SetActive(true);
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            isNear = false;
            pressE.SetActive(false);
        }
    }


}
