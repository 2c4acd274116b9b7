/*
 * Shows an objective panel at level start and holds the game paused, with the pause menu locked,
 * until its continue button is pressed.
 */
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class StartPanel:MonoBehaviour
{
    [SerializeField] private PauseMenuAndRecipeManager pauseMenu;
    [SerializeField] private GameObject objectivePanel;
    [SerializeField] private Text objectiveText;
    [SerializeField] private bool isOuterArea;

    void Start()
    {
        objectivePanel.SetActive(false);
        pauseMenu.MenuLocked = true;
        objectiveText.font = LanguageManager.GeneralData.font;
        if (!isOuterArea)
        {
            objectiveText.text = LanguageManager.GeneralData.Objective;
        }
        else
        {
            objectiveText.text = LanguageManager.GeneralData.OuterAreaObjective;
        }
        StartCoroutine(ObjectivePanelActivate());
    }

    IEnumerator ObjectivePanelActivate()
    {
        pauseMenu.MenuLocked = true;
        // The panel appears after 0.1 s of scaled game time; only then is time frozen and the
        // cursor freed for the button.
        yield return new WaitForSeconds(0.1f);
        objectivePanel.SetActive(true);
        Time.timeScale = 0;
        Cursor.lockState = CursorLockMode.None;
    }

    public void ContinueButton()
    {
        objectivePanel.SetActive(false);
        Time.timeScale = 1;
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
        // Unlocking last hands control of the pause key back to the pause menu.
        pauseMenu.MenuLocked = false;
    }
}
