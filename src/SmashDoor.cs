/*
 * Either replaces a door with its unlockable version or lets it burst open. In Start, a chance
 * roll decides whether the animated door stays. When the player stands in the trigger facing the
 * turret point, the door opens with a sound and the event is saved in PlayerPrefs under the object
 * name. Afterwards, once the player faces away and is more than 5 units off, the animated door is
 * replaced by the unlockable doors.
 */
using UnityEngine;

public class SmashDoor : MonoBehaviour
{

    private bool isTriggered;
    private Animator anim;
    private float dotProd;

    private float distanceFromPlayer;
    private PlayerMovement player;
    [SerializeField]
    private AudioSource audioSource;
    [SerializeField]
    private Transform turret;

    [SerializeField]
    private GameObject unlockableDoors;

    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponentInParent<Animator>();
        player = GameManager.Instance.Player;

        unlockableDoors.SetActive(false);

        chanceOfOccuring();


    }

    private void chanceOfOccuring()
    {
        int chance = 0;

        PlayerPrefs.GetInt(gameObject.name);

        if (PlayerPrefs.GetInt(gameObject.name) == 0)
        {
            chance = 100;
        }
        else if (PlayerPrefs.GetInt(gameObject.name) == 1)
        {
            chance = 20;
        }

        // With chance 100, no roll from 0 to 99 exceeds it, so the door always stays. With chance
        // 20, rolls of 21 to 99 replace it, 79% of the time.
        if (Random.Range(0, 100) > chance)
        {
            unlockableDoors.SetActive(true);
            anim.gameObject.SetActive(false);
        }


    }




    private void Update()
    {
        if (isTriggered)
        {
            dotProductCalculator();
            distanceCalculator();

            // A negative dot product means the turret is behind the player.
            if (dotProd < 0 && distanceFromPlayer > 5)
            {
                unlockableDoors.SetActive(true);
                anim.gameObject.SetActive(false);
            }
        }
    }

    private void dotProductCalculator()
    {
        dotProd = Vector3.Dot(player.transform.forward, Vector3.Normalize(turret.position - player.transform.position));

    }

    private void distanceCalculator()
    {
        distanceFromPlayer = Vector3.Distance(player.transform.position, turret.position);

    }

    private void OnTriggerStay(Collider other)
    {

        if (other.tag == "Player" && !isTriggered)
        {
            dotProductCalculator();
            // A dot product above 0.7 means the turret is within about 46 degrees of the player's
            // view direction.
            if (dotProd > 0.7)
            {
                isTriggered = true;
                anim.SetBool("OpenDoor", true);
                audioSource.Play();
                PlayerPrefs.SetInt(gameObject.name, 1);
            }
        }
    }
}
