/*
 * Ends the game from the courtyard. Once every item has been placed (countItems reaches 0) and the
 * player is inside the trigger, it hides the hand, shows the prompt canvas and enters the finale
 * state. In that state, pressing interact clears the continue flag, saves the settings to JSON and
 * loads finaleActScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CourtYardMechanic : MonoBehaviour
{
    [SerializeField]
    private string finaleActScene = "Final Video";

    Enemy enemyref;
    Transform currentLocation;

    [SerializeField]
    GameObject eCanvasEnable;

    [Header("Finale Act")]
    bool isFinale;
    bool isNear;
    void Start()
    {
        enemyref = GameManager.Instance.EnemyRef;

        currentLocation = GetComponent<Transform>();
    }

    // Update is called once per frame
    void Update()
    {
        // isFinale makes this one-shot, so HandDisable runs only once even while the player stays
        // inside.
        if (isNear && !isFinale && ItemManager.Instance.countItems == 0)
        {
            ItemManager.Instance.HandDisable();

            eCanvasEnable.SetActive(true);
            isFinale = true;

        }

        if (isFinale)
        {
            // Re-shows the prompt each frame the player is inside, since OnTriggerExit hides it.
            if (isNear && isFinale)
            {
                eCanvasEnable.SetActive(true);

            }
            if (isNear && isFinale && PlayerInputManager.Instance.InteractTriggered)
            {
                // Saved before the scene loads so the cleared continue flag persists.
                JsonSaveSystem.CurrentSettings.isContinueActive = false;
                JsonSaveSystem.SaveToJson();
                SceneManager.LoadScene(finaleActScene);
            }
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag.Equals("Player"))
        {
            isNear = true;
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag.Equals("Player"))
        {
            isNear = false;
        }
        if (eCanvasEnable.activeSelf && isFinale)
        {
            eCanvasEnable.SetActive(false);
        }
    }

}
