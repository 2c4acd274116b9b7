/*
 * Keeps a menu button's highlight in step with both keyboard or controller selection and mouse
 * hover. Highlight toggles the highlight and optional shadow objects and, when turning on, makes
 * this button the EventSystem's selection, which in turn raises OnSelect. OnSelect and
 * OnPointerEnter clear the highlight on every other MenuButton, and losing selection or the
 * pointer turns it off.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UIButton : MonoBehaviour, ISelectHandler, IDeselectHandler, IPointerEnterHandler, IPointerExitHandler
{
    private Button myButton;

    private MenuManager menu;
    [SerializeField] private AudioClip clickSound;
    [SerializeField] private AudioSource audioSource;
    [SerializeField] private bool IsMenu;
    [SerializeField] private GameObject buttonHighLight, buttonShadow;



    void Awake()
    {
        myButton = GetComponent<Button>();
    }

    public void Highlight(bool state)
    {

        buttonHighLight.gameObject.SetActive(state);
        // The shadow is optional; the highlight object is required.
        if (buttonShadow != null)
        {
            buttonShadow.SetActive(state);
        }
        

        // Only a button not yet selected is selected here, so highlighting the current selection
        // raises no new OnSelect.
        if (state && EventSystem.current.currentSelectedGameObject != gameObject)
        {
            EventSystem.current.SetSelectedGameObject(gameObject);
        }
    }

    public void OnSelect(BaseEventData eventData)
    {
        DeselectAllButtons();
        Highlight(true);
        // Each selection plays the click, whether it came from navigation or from a hover that
        // selected the button.
        audioSource.PlayOneShot(clickSound);
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        // Hover highlights first and then clears the other buttons; the select path does these in
        // the reverse order. Hovering a button that is not selected selects it, and OnSelect plays
        // the sound then.
        bool wasSelected = EventSystem.current.currentSelectedGameObject == gameObject;
        Highlight(true);
        DeselectAllButtons();
        if (wasSelected)
        {
            audioSource.PlayOneShot(clickSound);
        }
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
        MenuButton[] buttons = FindObjectsOfType<MenuButton>();
        foreach (MenuButton button in buttons)
        {
            if (button != this)
            {
                button.Highlight(false);
            }
        }
    }
}
