/*
 * Singleton that tracks the player's smudge sticks and the stun they cause. Each frame it writes
 * the count into UIManager's text. On Q or the "Smudge" button it spends a stick and spawns a mine
 * at instantiateLocation, provided the player is not hiding or in suitcase mode, the enemy is not
 * killing and the enemy is over 1.5 units away. The mine's SmudgeStickProximity sets SmudgeEffect
 * and calls stunner, which destroys the mine and clears SmudgeEffect StunTime seconds later.
 */
using System.Collections;
using TMPro;
using UnityEngine;

public class SmudgeStickManager : MonoBehaviour
{
    public int StunTime = 10;
    public float MineRange = 5.0f;

    public static SmudgeStickManager Instance;

    [Header("Required Fields")]
    private UIManager ui;
    [SerializeField] private Transform instantiateLocation;
    private PlayerMovement playerref;
    private Enemy enemyref;

    [Header("Relevant Values")]
    public int CountSticks;
    public bool SmudgeEffect = false;
    [SerializeField] private GameObject smudgeStickMine;
    [SerializeField] private bool locked = false;
    private Coroutine stunRoutine;


    void Awake()
    {
        // Assigned in Awake so that mines reading Instance in their Start find it set.
        Instance = this;
    }

    void Start()
    {
        //uiman
        ui = UIManager.Instance;

        //reference for stats
        playerref = GameManager.Instance.Player;
        enemyref = GameManager.Instance.EnemyRef;
    }

    void showSticks()
    {
        // Refreshed every frame, so changes to CountSticks made elsewhere show up without any
        // extra call.
        ui.SmudgeCount.text = CountSticks.ToString();
    }

    public void EToPick(bool show)
    {
        if (show)
        {
            ui.SmudgePickUp.SetActive(true);
        }
        else
        {
            ui.SmudgePickUp.SetActive(false);
        }
    }

    void Update()
    {
        showSticks();
        useStick();
    }

    void useStick()
    {
        if (CountSticks > 0)
        {
            if (Input.GetKeyDown(KeyCode.Q) || Input.GetButtonDown("Smudge"))
            {
                // The serialized locked flag blocks all use regardless of the other conditions; on
                // a refused press the stick is kept.
                if (!locked && !playerref.IsHiding && !enemyref.IsKilling && !GameManager.Instance.SuitcaseCamSwitchRef.IsInSuitcaseMode && enemyref.distanceFromPlayer > 1.5f)
                {
                    CountSticks--;

                    Vector3 instantiatePos = instantiateLocation.transform.position;

                    Instantiate(smudgeStickMine, instantiatePos, Quaternion.identity);
                }
            }
        }
    }

    //stopping enemy from chasing because of smudge stick used
    public void stunner(GameObject mineGameObject)
    {
        // A later mine restarts the stun timer, so an earlier timer cannot clear SmudgeEffect
        // while the later stun is still meant to run.
        if (stunRoutine != null)
        {
            StopCoroutine(stunRoutine);
        }
        stunRoutine = StartCoroutine(stunTimer(StunTime,mineGameObject));
    }

    //stun timer incase of the smudge stick
    IEnumerator stunTimer(int StunTime,GameObject mineGameObject)
    {
        // The mine is removed at once; only the timer keeps running after that.
        Destroy(mineGameObject);
        // The int StunTime parameter shadows the field and converts to float seconds; the default
        // of 10 gives a ten-second stun.
        yield return new WaitForSeconds(StunTime);
        SmudgeEffect = false;
    }
}
