/*
 * Stages a peek scare in which a hidden creature model briefly leans out from the left or right
 * side. Entering the trigger while facing the creature rolls the chance. Staying inside while
 * still facing it, with a passed roll, no active peek and no chase, marks detection and stuns the
 * player. Update then shows the model, picks the side's animation, plays the peek sound and blocks
 * sprinting. After the clip's length, the model hides, a running sound plays, sprinting returns
 * and PlayerPrefs records the peek.
 */
using UnityEngine;

public class PeekingKamla : MonoBehaviour
{
    [Header("Peeking")]
    public SideofPeeking sideofpeeking;

    public enum SideofPeeking { LEFT, RIGHT };
    private SideofPeeking lastSide;
    [SerializeField] private GameObject peekingKamla;
    private Animator anim;
    [SerializeField] private AnimationClip leftPeek;
    [SerializeField] private AnimationClip rightPeek;
    private bool isPeeking;
    private bool isDetected;

    public int ChancePercentage = 30;
    [Header("Probability")]
    private bool isProbability;


    [SerializeField] private float dotProdAccuracy = 0.75f;
    [Header("DotProduct")]
    private PlayerMovement playerref;
    private float dotProd;

    [Header("Audio")]
    [SerializeField] private AudioSource peekKamlaSoundSource;
    [SerializeField] private AudioClip runningClip;
    [SerializeField] private AudioClip peekClip;
    // Start is called before the first frame update
    void Start()
    {
        anim = peekingKamla.GetComponent<Animator>();
        playerref = GameManager.Instance.Player;
        peekingKamla.SetActive(false);
        // PlayerPrefs returns 0 for a missing key, so the first time this object is met the peek
        // is certain. Once kamlaDisable stores 1, the chance drops to 20 percent.
        if (PlayerPrefs.GetInt(this.gameObject.name) == 0)
        {
            ChancePercentage = 100;
        }
        else if (PlayerPrefs.GetInt(this.gameObject.name) == 1)
        {
            ChancePercentage = 20;
        }
    }

    void Update()
    {
        dotProductCalculator();
        // isDetected is never reset and isPeeking stays true after the peek, so the peek plays
        // only once per load.
        if (isDetected && !isPeeking)
        {
            peekingKamla.SetActive(true);
            peekDetection();
        }
    }

    private void chancePercent()
    {
        // The integer Range gives 0 to 99, so 30 means 30 of 100 outcomes. The flag is kept once
        // it is set.
        if (Random.Range(0, 100) < ChancePercentage)
        {
            isProbability = true;
        }
    }

    private void peekDetection()
    {

        if (isDetected && !isPeeking && sideofpeeking == SideofPeeking.LEFT)
        {
            isPeeking = true;
            // Both bools are set, so the animator always has exactly one side active.
            anim.SetBool("isRight", false);
            anim.SetBool("isLeft", true);
            lastSide = sideofpeeking;
            peekKamlaSoundSource.PlayOneShot(peekClip);
            GameManager.Instance.Player.DisableSprinting = true;
            // Invoke delays kamlaDisable by the clip's length, so the model disappears when the
            // peek animation ends.
            Invoke("kamlaDisable", leftPeek.length);
        }

        if (isDetected && !isPeeking && sideofpeeking == SideofPeeking.RIGHT)
        {
            isPeeking = true;
            anim.SetBool("isLeft", false);
            anim.SetBool("isRight", true);
            lastSide = sideofpeeking;
            peekKamlaSoundSource.PlayOneShot(peekClip);
            GameManager.Instance.Player.DisableSprinting = true;
            Invoke("kamlaDisable", rightPeek.length);
        }
        if (lastSide != sideofpeeking)
        {
            isPeeking = false;
        }
    }
    private void dotProductCalculator()
    {
        // The facing value stops updating once the player is detected, so turning away during the
        // peek changes nothing.
        if (!isDetected)
        {
            dotProd = Vector3.Dot(playerref.transform.forward, Vector3.Normalize(peekingKamla.transform.position - playerref.transform.position));
        }
    }
    private void kamlaDisable()
    {
        peekingKamla.SetActive(false);
        peekKamlaSoundSource.PlayOneShot(runningClip);
        PlayerPrefs.SetInt(this.gameObject.name, 1);
        GameManager.Instance.Player.DisableSprinting = false;
    }
    private void OnTriggerEnter(Collider other)
    {
        // A dotProdAccuracy of 0.75 means the creature must be within about 41 degrees of the
        // player's forward.
        if (other.tag == "Player" && dotProd > dotProdAccuracy)
        {
            chancePercent();
        }
    }
    private void OnTriggerStay(Collider other)
    {
        // OnTriggerStay checks on every physics step. A player who rolled on entry and then looked
        // away can still set off the peek by facing the creature again while inside.
        if (other.tag == "Player" && dotProd > dotProdAccuracy && isProbability && !isPeeking && !GameManager.Instance.EnemyRef.IsChasing)
        {
            isDetected = true;
            playerref.IsStun = true;
        }
    }
}
