/*
 * Statue rotation puzzle. Start makes a random four-slot sequence of codes 0–3 with at least three
 * distinct values, and turns four number decals to display it. StatueRotate instances write their
 * codes into currentSequence. The first frame it matches, Unlocked is set, the unlock sound plays,
 * a camphor auto-pick is scheduled and the achievement is checked. After unlocking, the camphor
 * glides to endPosForCamphor. This object's trigger sets IsNear, which gates statue interaction.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class StatuePuzzleManager : MonoBehaviour
{
    [Header("Sequence Check")]
    [SerializeField] private List<GameObject> statueObjects = new List<GameObject>();
    [SerializeField] private int[] correctSequence = new int[4];
    /// <summary>
    /// Because a generated sequence holds at least three distinct values, it never equals this
    /// all-zero start, so the puzzle cannot solve itself on load.
    /// </summary>
    public int[] currentSequence = {0,0,0,0 };
    public bool Unlocked;
    [SerializeField] private bool reached;

    [Header("Decal System")]
    [SerializeField] private GameObject[] numberDecals;

    [Header("Achievement")]
    [SerializeField] private GameObject kamla;

    [Header("Miscellaneous")]
    public bool IsNear;
    public GameObject pressE;
    [SerializeField] private GameObject camphor;
    [SerializeField] private Transform endPosForCamphor;

    void Start()
    {
        sequenceMaker();


        for (int i = 0; i < 4; i++)
        {
            // A decal shows its code as a quarter turn about z: code 2 gives 180 degrees, code 3
            // gives 270.
            switch (correctSequence[i])
            {
                case 0: //start front facing
                    numberDecals[i].transform.localRotation = Quaternion.Euler(0f, 0f, 0f); 
                    break;
                case 1: //90 degrees 
                    numberDecals[i].transform.localRotation = Quaternion.Euler(0f, 0f, 90f); 
                    break;
                case 2: //180 degrees
                    numberDecals[i].transform.localRotation = Quaternion.Euler(0f, 0f, 180f); 
                    break;
                case 3: //270 degrees
                    numberDecals[i].transform.localRotation = Quaternion.Euler(0f, 0f, 270f); 
                    break;
            }
        }
    }

    void sequenceMaker() //making a valid sequence
    {
        int[] generateSequence = new int[4];

        for (int i = 0; i < 4; i++) 
        {
            // The integer overload excludes its upper bound, so each code is 0 to 3.
            generateSequence[i] = Random.Range(0,4);
        }

        // Rejects draws such as {1,1,2,2} and accepts ones such as {0,3,3,1}; on rejection it
        // recurses until a draw passes.
        if (generateSequence.Distinct().Count() >= 3)
        {
            correctSequence = generateSequence;
        }
        else
        {
            sequenceMaker();
        }
    }

    void Update()
    {
        sequenceChecker();

        //camphor movement once puzzle solved
        camphorMovement();
    }

    void sequenceChecker()
    {
        if (!Unlocked && currentSequence[0] == correctSequence[0] && currentSequence[1] == correctSequence[1] && currentSequence[2] == correctSequence[2] && currentSequence[3] == correctSequence[3])
        {
            // Unlocked is checked in the condition and set here, so the unlock steps run once.
            Unlocked = true;

            //sound
            Invoke(nameof(autoPick), 0.35f);
            SoundManager.Instance.UnlockSoundFunc();

            theAllKnowingAchieved(); //ACHIEVEMENT
        }
    }

    void autoPick() //SMOOTH UNLOCKING
    {
        camphor.GetComponent<ItemPicker>().AutoPickUp();
    }

    void camphorMovement()
    {
        // A camphor taken into the hand has arrived; after a refused pick-up it goes on to the
        // end point.
        if (camphor.transform.parent == GameManager.Instance.Player.ItemContainer)
        {
            reached = true;
        }

        if (Unlocked && !reached)
        {
            // Kinematic so that physics does not fight the scripted movement; it is turned back on
            // when the camphor arrives.
            camphor.GetComponent<Rigidbody>().isKinematic = true;
            // Lerp by deltaTime times 3 covers a share of the remaining distance each frame. At 60
            // fps that is about 5 percent, so the motion slows near the end.
            camphor.transform.position = Vector3.Lerp(camphor.transform.position, endPosForCamphor.position, Time.deltaTime * 3f);
        }

        // The 0.05 threshold ends the easing, which would otherwise only approach the target and
        // never reach it.
        if (!reached && Vector3.Distance(camphor.transform.position, endPosForCamphor.position) < 0.05f)
        {
            reached = true;
            camphor.GetComponent<Rigidbody>().isKinematic = false;
        }
    }

    void theAllKnowingAchieved()
    {
        // Granted only when the player still has exactly 3 lives and Kamla is not active in the
        // hierarchy at the moment of solving.
        if (GameManager.Instance.Player.Lives == 3 && !kamla.activeInHierarchy)
        {
            JsonSaveSystem.CurrentSettings.TheAllKnowing = true;
            JsonSaveSystem.SaveToJson();
            GameManager.Instance.Steam.UnlockAchievement("The_All_Knowing");
        }
    }

    /// <summary>
    /// Clears the look flag and outline on every statue except the given number; list entries
    /// without StatueRotate are skipped.
    /// </summary>
    public void DisableIsLookingExcept(int statueNumberToKeep)
    {
        for (int i = 0; i < statueObjects.Count; i++)
        {
            StatueRotate statue = statueObjects[i].GetComponent<StatueRotate>();

            if (statue != null)
            {
                if (statueNumberToKeep != statue.statueNumber)
                {
                    statue.isRayLooking = false;
                    statue.outline.enabled = false;
                }
            }
        }
    }

    void OnTriggerStay(Collider other)
    {
        if (other.tag == "Player")
        {
            IsNear = true;
        }
    }

    void OnTriggerExit(Collider other)
    {
        // Any collider leaving clears IsNear, not only the player.
        IsNear = false;
    }
}
