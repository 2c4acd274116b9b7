/*
 * When the player presses interact inside the trigger, this sets the continue flag and saves the
 * settings. It then plays the fade timeline and starts the loading screen 1.2 s later.
 * isOpenComplete keeps this to a single run.
 */
using UnityEngine;

public class OuterAreaDoor : MonoBehaviour
{
    // serialized private variables
    [Header("Checks")]
    private bool isNear = false;
    private bool isUsed = false;

    // sound
    [Header("Sound")]
    [SerializeField] private AudioClip doorOpenSound;
    private SoundManager soundMan;

    // ui
    [Header("UI")]
    private UIManager ui;

    // transition
    [Header("Transition")]
    [SerializeField] private GameObject fadeOut;
    [SerializeField] private LoadingScreen loadingScreen;
    private bool isOpenComplete = false;

    // ref
    private void Start()
    {
        // getting references
        soundMan = SoundManager.Instance;
        ui = UIManager.Instance;
    }

    void Update()
    {
        if (isNear && !isOpenComplete && PlayerInputManager.Instance.InteractTriggered)
        {
            sceneChangeOnOpen();
        }
    }

    // Scene Change mechanism
    private void sceneChangeOnOpen()
    {
        // The save is written before the fade and the scene load start.
        JsonSaveSystem.CurrentSettings.isContinueActive = true;
        JsonSaveSystem.SaveToJson();

        fadeOut.SetActive(true);
        fadeOut.GetComponent<UnityEngine.Playables.PlayableDirector>().Play();
        isOpenComplete = true;
        // Invoke finds sceneChanger by name, so renaming it stops the loading screen from
        // starting.
        Invoke("sceneChanger", 1.2f);
    }

    void sceneChanger()
    {
        loadingScreen.LoaderActivator();
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            ui.InteractCrosshair();
            isNear = true;
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            isNear = false;
            ui.IdleCrossHair();
        }
    }
}
