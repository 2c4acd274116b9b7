/*
 * Opens the same sliding wall by lever. When the player is near and looking at it, interact plays
 * the lever and wall animations and sounds, saves the same unlocks, and sets the shared
 * isSlidingComplete on itemDetector so the key path stops working. The outline and the pressE
 * prompt show only while the player is looking and the wall is still closed.
 */
using UnityEngine;
using UnityEngine.UI;

public class Lever : Lookable
{
    bool isNear = false;
    [SerializeField] ItemDetectForWallSlide itemDetector;
    [SerializeField] GameObject pressE;
    [SerializeField] GameObject keyObject;
    [SerializeField] GameObject slideItemPlaced;
    [SerializeField] GameObject slidingWall;
    [SerializeField] GameObject particleSystem;
    [SerializeField] GameObject hightlightCircle;
    [SerializeField] AudioClip leverSound;
    [SerializeField] AudioClip slidingWallSound;

    Outline outline;



    // Start is called before the first frame update
    void Start()
    {
        outline = gameObject.GetComponent<Outline> ();
        outline.enabled = false;

    }

    // Update is called once per frame
    void Update()
    {
        pressEActivator();
        sliderDetect();
    }

    void pressEActivator()
    {
        // During a kill, the inherited look flag is cleared and the prompt hidden.
        if (isRayLooking && GameManager.Instance.Player.IsKilling)
        {
            isRayLooking = false;
            outline.enabled = false;
            pressE.SetActive(false);
        }
        // The else branch hides the outline and prompt every frame while near but not looking, or
        // once the wall is done. When the player is not near, OnTriggerExit handles the hiding
        // instead.
        if (!itemDetector.isSlidingComplete && isRayLooking && isNear)
        {
            outline.enabled = true;
            pressE.SetActive(true);
        }
        else if (isNear)
        {
            outline.enabled = false;
            pressE.SetActive(false);
        }

    }
    void sliderDetect()
    {
        if (isNear && isRayLooking && PlayerInputManager.Instance.InteractTriggered && !itemDetector.isSlidingComplete)
        {
            // Set first so the condition fails from the next frame on and the wall cannot start
            // twice.
            itemDetector.isSlidingComplete = true;
            pressE.SetActive(false);
            outline.enabled = false;
            SoundManager.Instance.SFXSource.PlayOneShot(leverSound);
            SoundManager.Instance.SFXSource.PlayOneShot(slidingWallSound);
            slidingWall.GetComponent<Animation>().Play();
            slidingWall.GetComponent<AudioSource>().Play();
            GetComponent<Animation>().Play();

            JsonSaveSystem.CurrentSettings.isUndergroundUnlocked = true;
            JsonSaveSystem.CurrentSettings.IsNightmareModeUnlocked = true;
            JsonSaveSystem.SaveToJson();

            hightlightCircle.SetActive(false);
            slideItemPlaced.SetActive(true);
            particleSystem.SetActive(false);
            Destroy(keyObject);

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
            pressE.SetActive(false);
            outline.enabled = false;
        }
    }

}
