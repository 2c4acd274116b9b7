/*
 * Drives the highlight and click sound of a menu button from both keyboard or controller selection
 * and mouse hover. Whichever path turns a button on, it becomes the EventSystem selection and the
 * other MenuButtons found in the scene have their highlight turned off. The click is played
 * through MenuManager, GameCompleteManager or SoundManager, chosen once in Start by the IsMenu and
 * IsEndScene flags.
 */
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MenuButton : MonoBehaviour, ISelectHandler, IDeselectHandler, IPointerEnterHandler, IPointerExitHandler
{
    private Button myButton;
    private MenuManager menu;
    private GameCompleteManager completeManager;
    private SoundManager soundManager;
    [SerializeField] private bool IsMenu;
    [SerializeField] private bool IsEndScene;
    [SerializeField] private GameObject buttonHighLight;
    [SerializeField] private GameObject buttonShadow;
    void Start()
    {
        // IsMenu takes precedence over IsEndScene; only the manager for the chosen case is
        // fetched, and the handlers check the flags in the same order to use it.
        if (IsMenu)
        {
            menu = MenuManager.Instance;
            return;
        }

        if (IsEndScene)
        {
            completeManager = GameCompleteManager.Instance;
            return;
        }

        soundManager = SoundManager.Instance;
    }

    private void Awake()
    {
        myButton = GetComponent<Button>();
    }

    public void Highlight(bool state)
    {
        buttonHighLight.gameObject.SetActive(state);
        if (buttonShadow != null) { buttonShadow.SetActive(state); }

        // Selecting this object through the EventSystem fires OnSelect here and OnDeselect on the
        // previously selected button.
        if (state && EventSystem.current.currentSelectedGameObject != gameObject)
        {
            EventSystem.current.SetSelectedGameObject(gameObject);
        }
    }

    public void OnSelect(BaseEventData eventData)
    {
        DeselectAllButtons();
        Highlight(true);

        if (IsMenu)
        {
            menu.ClickSound();
            return;
        }

        if (IsEndScene)
        {
            completeManager.ClickSound();
            return;
        }

        soundManager.ClickSound();
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        // Captured before Highlight, which can change the selection.
        bool wasSelected = EventSystem.current.currentSelectedGameObject == gameObject;
        Highlight(true);
        DeselectAllButtons();
        if (!wasSelected)
        {
            // Highlight selected it, and OnSelect has played the click.
            return;
        }

        if (IsMenu)
        {
            menu.ClickSound();
            return;
        }

        if (IsEndScene)
        {
            completeManager.ClickSound();
            return;
        }

        soundManager.ClickSound();
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        Highlight(false);
    }

    public void OnDeselect(BaseEventData eventData)
    {
        Highlight(false);
    }

    private void DeselectAllButtons()
    {
        // Searches the scene on every call and finds only active buttons.
        MenuButton[] allButtons = GameObject.FindObjectsOfType<MenuButton>();
        foreach (MenuButton menubutton in allButtons)
        {
            if (menubutton != this)
            {
                menubutton.Highlight(false);
            }
        }
    }
}
