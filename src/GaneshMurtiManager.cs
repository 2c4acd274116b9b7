/*
 * Lets the player place a carried murti at this spot. When the player is inside the trigger with
 * the in-hand model active, interact shows the placed model, consumes the held item and turns on
 * the fire and the protection zone. Interacting without the murti instead gives a red crosshair, a
 * message and a feedback sound. Placement happens once, and a kill clears the in-range flag.
 */
using UnityEngine;

public class GaneshMurtiManager : MonoBehaviour
{
    // variables
    private bool isNear = false;
    private bool isPlaced = false;
    /// <summary>
    /// Start replaces this with the localized text, so the default is only seen before Start runs.
    /// </summary>
    [SerializeField] private string str = "Something can be placed here";
    [SerializeField] private GameObject ganeshMurtiInMandir;
    [SerializeField] private GameObject ganeshMurtiInHand;
    [SerializeField] private GameObject particleSystem;

    // refernce private variables
    private UIManager ui;
    private SoundManager soundMan;

    // protection zone
    [SerializeField] private GameObject protectionZone;

    // audio
    [SerializeField] private AudioClip placeSound;

    // fire
    [SerializeField] private GameObject fireParticles;

    // highlight circle
    [SerializeField] private GameObject hightlightCircle;

    // Start is called before the first frame update
    void Start()
    {
        ganeshMurtiInMandir.SetActive(false);
        protectionZone.SetActive(false);
        fireParticles.SetActive(false);

        // getting reference
        ui = UIManager.Instance;
        soundMan = SoundManager.Instance;

        // localized text
        str = LanguageManager.GeneralData.SomethingCanBePlaced;
    }

    // Update is called once per frame
    void Update()
    {
        ganeshMurtiMechanism();
        deathMechanism();
    }

    private void deathMechanism()
    {
        if(GameManager.Instance.EnemyRef.IsKilling || GameManager.Instance.EnemyRef.isHidingKill)
        {
            // Clearing isNear blocks placement during a kill. Only OnTriggerEnter sets it again,
            // so the player has to re-enter the trigger.
            if (isNear)
            {
                isNear = false;
            }
        }
    }

    // placing ganesh murti
    private void ganeshMurtiMechanism()
    {
        if(isNear && ganeshMurtiInHand.activeInHierarchy && !isPlaced && PlayerInputManager.Instance.InteractTriggered)
        {
            isPlaced = true;
            ganeshMurtiInMandir.SetActive(true);
            ui.TextDeactivate();
            ui.CrosshairColor(Color.white);
            ui.IdleCrossHair();

            // The held item is taken to be the first child of the player's item container. It is
            // dropped and then destroyed, so it cannot be picked up again.
            var item = GameManager.Instance.Player.ItemContainer.GetChild(0).gameObject;
            GameManager.Instance.Player.ItemContainer.GetChild(0).gameObject.GetComponent<ItemPicker>().Drop();
            Destroy(item);

            // audio
            soundMan.SFXSource.PlayOneShot(placeSound);

            // fire particles
            fireParticles.SetActive(true);

            // protection zone 
            protectionZone.SetActive(true);

            hightlightCircle.SetActive(false);
            particleSystem.SetActive(false);
        } 
        else if (isNear && !ganeshMurtiInHand.activeInHierarchy && !isPlaced && PlayerInputManager.Instance.InteractTriggered)
        {
            ui.TextActivate(str);
            ui.CrosshairColor(Color.red);
            SoundManager.Instance.FeedbackNoSound();
        }
    }

    // inside collider
    private void OnTriggerEnter(Collider other)
    {
        // Once the murti is placed, entering no longer marks the player as near, so this spot
        // stops reacting.
        if (other.tag == "Player" && !isPlaced)
        {
            isNear = true;
            ui.InteractCrosshair();
        }
    }

    // on exit
    private void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            isNear = false;
            ui.IdleCrossHair();
            ui.TextDeactivate();
            ui.CrosshairColor(Color.white);
        }
    }
}
