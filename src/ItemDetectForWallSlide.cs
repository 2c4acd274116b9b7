/*
 * Opens a sliding wall when the player, inside this trigger, presses interact while keyObject is
 * active. Success places the item and plays the wall animation and sounds. It also hides the
 * highlight, particles and handle, adds an underground spawnpoint, shakes the player, destroys the
 * held key and saves the unlocks. Without the key, interact shows a localized hint, a red
 * crosshair and the feedback sound. Lever sets the public isSlidingComplete too, which closes this
 * path.
 */
using UnityEngine;
using UnityEngine.UI;

public class ItemDetectForWallSlide : MonoBehaviour
{
    private bool isNear = false;
    public bool isSlidingComplete = false;
    /// <summary>
    /// Start overwrites this with localized text, so the inspector value is not what gets shown.
    /// </summary>
    [SerializeField] string str = "Something can be placed here";

    [SerializeField] GameObject keyObject;
    [SerializeField] GameObject slideItemPlaced;
    [SerializeField] GameObject slidingWall;
    [SerializeField] GameObject lever;
    [SerializeField] GameObject handle;
    [SerializeField] GameObject particleSystem;
    AudioSource audioSource;
   [SerializeField] AudioClip slidingWallSound;
   [SerializeField] AudioClip caveAreaOpenSound;
    [SerializeField] GameObject hightlightCircle;
    GameObject itemPicked;

    UIManager ui;
    float dotProd;

    void Start()
    {
        audioSource = slidingWall.GetComponent<AudioSource>();
        ui = UIManager.Instance;

        str = LanguageManager.GeneralData.SomethingCanBePlaced;
    }

    // Update is called once per frame
    void Update()
    {

        pressEActivator();
        itemDetect();
    
    }

    void pressEActivator()
    {
        // While the player's IsKilling is true, the proximity flag is dropped and the crosshair
        // reset. The flag stays false until the trigger is entered again.
        if (isNear && GameManager.Instance.Player.IsKilling)
        {
            isNear = false;
            ui.IdleCrossHair();
        }
        // InteractCrosshair is requested every frame while the player is near and the wall is
        // still closed.
        if (!isSlidingComplete && isNear)
        {
            ui.InteractCrosshair();
        }

    }

    void itemDetect()
    {
        if (isNear && keyObject.activeInHierarchy && PlayerInputManager.Instance.InteractTriggered && !isSlidingComplete)
        {
            isSlidingComplete = true;
            ui.TextDeactivate();
            ui.IdleCrossHair();
            ui.CrosshairColor(Color.white);
            // Takes the first child of the item container as the key, drops it through ItemPicker,
            // and destroys it further down.
            itemPicked = GameManager.Instance.Player.ItemContainer.GetChild(0).gameObject;
            GameManager.Instance.Player.ItemContainer.GetChild(0).gameObject.GetComponent<ItemPicker>().Drop();
            slideItemPlaced.SetActive(true);
            slidingWall.GetComponent<Animation>().Play();
            audioSource.PlayOneShot(slidingWallSound);
            audioSource.PlayOneShot(caveAreaOpenSound);
            hightlightCircle.SetActive(false);
            GameManager.Instance.footstepManager.UndergroundSpawnpointAdd();
            particleSystem.SetActive(false);
            handle.SetActive(false);
            GameManager.Instance.Player.ShakeEnable();
            Destroy(itemPicked);

            // Both unlock flags are saved at once. Lever writes the same two flags.
            JsonSaveSystem.CurrentSettings.isUndergroundUnlocked = true;
            JsonSaveSystem.CurrentSettings.IsNightmareModeUnlocked = true;
            JsonSaveSystem.SaveToJson();

            return;
        }
        else if (isNear && !keyObject.activeInHierarchy && PlayerInputManager.Instance.InteractTriggered && !isSlidingComplete)
        {
            ui.TextActivate(str);
            ui.CrosshairColor(Color.red);
            SoundManager.Instance.FeedbackNoSound();
        }
    }


    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            isNear = true;
        }
    }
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
