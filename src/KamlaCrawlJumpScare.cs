/*
 * Stages a one-time crawl scare. At start the creature is hidden at pointA and turned to face
 * pointB. It appears when the player enters the trigger while raycastTurret faces the creature,
 * the chance roll has passed and the enemy is not chasing; the player is then stunned and cannot
 * sprint. Update slides the creature toward pointB. Within one unit of pointB it hides the
 * creature, restores sprinting and records in PlayerPrefs that this scare has played.
 */
using UnityEngine;

public class KamlaCrawlJumpScare : MonoBehaviour
{
    private Animator anim;
    [SerializeField] private float animationMultiplier = 1f;
    [SerializeField] private float smooth = 2f;
    [SerializeField] private GameObject raycastTurret;
    [SerializeField] private GameObject kamla;
    [SerializeField] private Transform pointA;
    [SerializeField] private Transform pointB;
    private bool isUsed;
    private bool isFinished;



    public int ChancePercentage = 30;
    [Header("Probability")]
    private bool isProbability;
    private float dotProd;
    [Header("Player Stun")]
    private PlayerMovement player;
    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponentInChildren<Animator>();
        player = GameManager.Instance.Player;
        kamla.transform.position = pointA.position;
        Vector3 forward = (pointB.position - kamla.transform.position).normalized;
        // The key is this object's name, and GetInt returns 0 when the key is missing. The first
        // encounter is therefore certain (100); once pointAToB stores 1, later runs use 20.
        if (PlayerPrefs.GetInt(this.gameObject.name) == 0)
        {
            ChancePercentage = 100;
        }
        else if (PlayerPrefs.GetInt(this.gameObject.name) == 1)
        {
            ChancePercentage = 20;
        }
        kamla.transform.LookAt(kamla.transform.position + forward);
        kamla.SetActive(false);
    }
    private void chancePercent()
    {
       
        // Random.Range(0, 100) gives 0 to 99, so 30 passes on 30 of the 100 values. isProbability
        // is never cleared, so each entry rolls again until one roll succeeds.
        if (Random.Range(0, 100) < ChancePercentage)
        {
            isProbability = true;
        }
    }


    void Update()
    {
        if (!isFinished)
        {
            dotProductCalc();
            pointAToB();
        }
    }

    private void dotProductCalc()
    {
        // This is the cosine of the angle between the turret's forward and the direction to the
        // creature. The trigger needs more than 0.7, which is within about 45 degrees.
        dotProd = Vector3.Dot(raycastTurret.transform.forward, Vector3.Normalize(kamla.transform.position - raycastTurret.transform.position));
    }
    private void pointAToB()
    {
        if (isUsed)
        {
            // Moves at smooth units per second, 2 by default, whatever the frame rate.
            kamla.transform.position = Vector3.MoveTowards(kamla.transform.position, pointB.position, Time.deltaTime * smooth);
            if (Vector3.Distance(kamla.transform.position, pointB.transform.position) < 1f)
            {
                isFinished = true;
                PlayerPrefs.SetInt(this.gameObject.name, 1);
                player.DisableSprinting = false;
                kamla.SetActive(false);
            }
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        // The roll happens for any collider that enters, before the tag is checked.
        chancePercent();
        if (other.tag == "Player" && !isUsed && dotProd > 0.7f && !isFinished && isProbability && !GameManager.Instance.EnemyRef.IsChasing)
        {
            isUsed = true;
            kamla.SetActive(true);
            player.DisableSprinting = true;
            player.IsStun = true;
        }
    }
}
