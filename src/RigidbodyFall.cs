/*
 * Makes a physics object fall over as a scare. A chance roll decides whether it can fire; once
 * fired, it gets an impulse along a chosen local axis, plays a sound, may send the enemy to
 * investigate, and freezes and disables itself 2.5 seconds later. With an external trigger, it
 * fires while the player is inside that collider and looking toward the turret. Otherwise,
 * entering its own trigger rolls the chance, leaving it applies the force, and the sound and enemy
 * call wait for contact with the ground, a wall or the courtyard. A PlayerPrefs entry keyed by
 * object name records a fall, cutting later chances from 100% to 20%.
 */
using UnityEngine;

public class RigidbodyFall : MonoBehaviour
{
    public enum InteractableName
    {
        Forward,
        Right,
        Up
    }

    [SerializeField]
    private Transform GoToPoint;

    private bool isactivated;
    private bool timerused;
    private bool soundPlayed;
    private bool isProbability;

    [SerializeField]
    private bool isBig;

    private AudioSource audioSource;
    private Enemy enemy;
    [SerializeField]
    private float time;
    [SerializeField]
    private BoxCollider fallCollider;

    [Header("Outside Trigger")]
    [SerializeField]
    private bool isExternalTrigger;

    [SerializeField]
    private ExternalCollider externalCollider;
    public bool IsUsed;
    [SerializeField]
    private GameObject turret;

    private float dotProd;

    private PlayerMovement player;

    /// <summary>
    /// Start overwrites this from PlayerPrefs, so the Inspector value applies only if the stored
    /// value is neither 0 nor 1.
    /// </summary>
    public int ChancePercentage = 30;

    public InteractableName ForceDirection;

    [SerializeField]
    private float forceAmt = 5f;
    private Rigidbody rb;
    private Vector3 startpos;
    /// <summary>
    /// After activation, time counts up. Once it passes 10 seconds it resets to 0 and isactivated
    /// clears, and timerused stops any further counting.
    /// </summary>
    private float endTime = 10f;

    [SerializeField]
    private float triggerDistance = 15f; 

    // Start is called before the first frame update
    void Start()
    {
        enemy = GameManager.Instance.EnemyRef;
        rb = GetComponent<Rigidbody>();
        audioSource = GetComponent<AudioSource>();
        audioSource.playOnAwake = false;
        audioSource.enabled = true;
        player = GameManager.Instance.Player;
        PlayerPrefs.GetInt(gameObject.name);

        if (PlayerPrefs.GetInt(gameObject.name) == 0)
        {
            ChancePercentage = 100;
        }
        else if (PlayerPrefs.GetInt(gameObject.name) == 1)
        {
            ChancePercentage = 20;
        }

        if (isExternalTrigger)
        {
            externalCollider.IsTriggered = false;
        }

        if(GoToPoint==null)
        {
            Debug.LogError("MISSING GO TO POINT ON FALL ITEM");

        }
        // Unparenting keeps the go-to point at its world position while this object moves.
        GoToPoint.transform.parent = null;
    }

    // Update is called once per frame
    void Update()
    {
        if (time < endTime && !timerused && isactivated)
        {
            time += Time.deltaTime;
        }
        if (time > endTime)
        {
            time = 0;
            timerused = true;
            isactivated = false;
        }

        externalColliderActivity();



    }

    private void externalColliderActivity()
    {
        if (isExternalTrigger && externalCollider.IsTriggered)
        {
            dotProductCalculator();
        }

        // IsUsed is set before the roll, so the external trigger gets one roll, and a failed roll
        // means this object never fires that way.
        if (isExternalTrigger && externalCollider.IsTriggered && !IsUsed && !isactivated && !enemy.IsChasing)
        {

            IsUsed = true;
            chancePercent();

            // A dot product above 0.85 between the player's forward and the direction to the
            // turret means the turret is within about 32 degrees of the view direction.
            if (isProbability && dotProd > 0.85)
            {
                isactivated = true;
                forceAdder();

                // The enemy is called to this object only if it is active and closer than
                // triggerDistance, 15 units by default.
                if (GameManager.Instance.EnemyGameObject.activeInHierarchy && Vector3.Distance(GameManager.Instance.EnemyGameObject.transform.position, transform.position) < triggerDistance)
                {
                    enemy.GoToTriggerCalling(gameObject.transform, false);
                }
                soundPlayed = true;
                soundPlay();
                Invoke("disableCollider", 2.5f);
            }
        }
    }
    private void dotProductCalculator()
    {
        dotProd = Vector3.Dot(player.transform.forward, Vector3.Normalize(turret.transform.position - player.transform.position));
    }

    private void OnTriggerEnter(Collider other)
    {
        if (!isExternalTrigger)
        {
            // The roll repeats on each entry until it succeeds, because isProbability is only ever
            // set to true.
            if (other.tag == "Player" && !isProbability && !isactivated)
            {

                chancePercent();
            }
        }
    }
    private void OnTriggerExit(Collider other)
    {
        // In this mode the force is applied as the player leaves the trigger, provided an earlier
        // roll succeeded and no chase is running.
        if (!isExternalTrigger && other.gameObject.tag == "Player" && !isactivated && isProbability && !enemy.IsChasing)
        {
            isactivated = true;
            forceAdder();
        }
    }

    private void soundPlay()
    {
        audioSource.Play();
    }


    private void forceAdder()
    {
        if (ForceDirection == InteractableName.Forward)
        {

            rb.AddForce(transform.forward * forceAmt, ForceMode.Impulse);
            // Storing 1 under the object name makes the next Start lower the chance to 20%.
            PlayerPrefs.SetInt(gameObject.name, 1);
        }
        if (ForceDirection == InteractableName.Right)
        {
            rb.AddForce(transform.right * forceAmt, ForceMode.Impulse);
            PlayerPrefs.SetInt(gameObject.name, 1);

        }
        if (ForceDirection == InteractableName.Up)
        {
            rb.AddForce(transform.up * forceAmt, ForceMode.Impulse);
            PlayerPrefs.SetInt(gameObject.name, 1);

        }

    }

    private void disableCollider()
    {
        if (!isBig)
        {
            fallCollider.enabled = false;
        }
        
        // The body is frozen by making it kinematic and this component is disabled, so Update
        // stops. Objects marked isBig keep their fall collider.
        GetComponent<Rigidbody>().isKinematic = true;
        GetComponent<RigidbodyFall>().enabled = false;

    }

    private void OnCollisionStay(Collision collision)
    {
        if (!isExternalTrigger)
        {
            if (collision.gameObject.tag == "Ground" || collision.gameObject.tag == "Wall" || collision.gameObject.tag == "Courtyard")
            {
                // soundPlayed ensures the sound, enemy call and disable are scheduled once, even
                // though OnCollisionStay runs every physics step.
                if (isactivated && !soundPlayed)
                {

                    if (GameManager.Instance.EnemyGameObject.activeInHierarchy)
                    {

                        enemy.GoToTriggerCalling(GoToPoint, false);
                    }
                    soundPlayed = true;
                    soundPlay();
                    Invoke("disableCollider", 2.5f);

                }
            }
        }
    }

    private void chancePercent()
    {
        // The integer Random.Range returns 0 to 99, so ChancePercentage 30 succeeds on 30 of 100
        // values, and 100 always succeeds.
        if (Random.Range(0, 100) < ChancePercentage)
        {
            isProbability = true;
             
            
        }
    }

    private void OnDrawGizmos() 
    {
        // Draws the local forward (blue), right (red) and up (green) axes one unit long, matching
        // the ForceDirection choices.
        Gizmos.color = Color.blue;
        Gizmos.DrawLine(transform.position, transform.position + transform.forward * 1f);
        Gizmos.color = Color.red;
        Gizmos.DrawLine(transform.position, transform.position + transform.right * 1f);
        Gizmos.color = Color.green;
        Gizmos.DrawLine(transform.position, transform.position +  transform.up * 1);

    }
}
