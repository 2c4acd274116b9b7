/*
 * Runs the in-game pause menu, which shows a recipe book canvas. Opening it frees the cursor,
 * freezes time, pauses enemy sounds and all audio and hides the crosshair, and closing it reverses
 * each step. MenuLocked blocks both opening and closing; the options screen and the start panel
 * set it while they own the screen. Start localizes the menu labels and fonts and, outside the
 * outer area, fills the collectible and lives lines; other code calls the public methods to
 * refresh those lines and switch the objective text.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;
using System.Collections.Generic;
using Unity.VisualScripting;

public class PauseMenuAndRecipeManager : MonoBehaviour
{
    [SerializeField] private GameObject graphicSettingCanvas;
    [SerializeField] private GameObject recipeBookCanvas, quitMenuCanvas, backToMenuCanvas;
    [Header("Mobile Controls")]
    [SerializeField] private GameObject mobileInput;

    [SerializeField] private bool isMobile;

    [Header("Menu Essentials")]
    private bool isRecipeOpen = false;
    /// <summary>
    /// Public so other components can stop the pause key from opening or closing the book, as
    /// StartPanel does while its objective panel is up.
    /// </summary>
    public bool MenuLocked = false;
    [SerializeField] private bool isOuterArea;
    [SerializeField] private Text resume, options, backToMenu, exitGame, confirmationBackToMenu, yesBackToMenu, noBackToMenu,
        confirmationExit, yesExit, noExit,objectiveHeadingText,objectiveText,livesText;
    [SerializeField] private AudioClip click;
    [SerializeField] private AudioSource sfxSource;

    [Header("Objective Panel")]
    [SerializeField] private GameObject itemList;

    [Header("Collectives")]
    [SerializeField] private Text collectibleText;

    [Header("Controls on Pause Menu")]
    [SerializeField] private Text interactKey;
    [SerializeField] private Text pauseKey;
    [SerializeField] private Text moveKey;
    [SerializeField] private Text lookKey;
    [SerializeField] private Text sprintKey;

    [Header("Localization")]
    private string language = "English";
    private List<Text> pauseMenuText = new List<Text>();


    [Header("Miscellaneous")]
    SoundManager soundManager;
    [SerializeField] private GameObject crosshair;

    private void Update()
    {
        // The book opens only if it is shut and unlocked, no other UI panel is on, the enemy is
        // not mid-kill and the player is not watching a video.
        if (!isRecipeOpen && !MenuLocked && !UIManager.Instance.IsPanelOn && PlayerInputManager.Instance.PauseTriggered && !GameManager.Instance.EnemyRef.IsKilling&&!GameManager.Instance.Player.isPlayingVid)
        {
            recipeBookCanvas.SetActive(true);
            if (isMobile)
            {
                mobileInput.SetActive(false);
            }
            isRecipeOpen = true;
            Cursor.lockState = CursorLockMode.None;
            Cursor.visible = true;
            // Scaled time stops, so anything timed by Time.deltaTime halts until the book closes.
            Time.timeScale = 0f;

            soundManager.EnemyPause();
            AudioListener.pause = true;
            crosshair.GetComponent<Image>().enabled = false;
        }

        else if (isRecipeOpen && !MenuLocked)
        {
            // Because this is an else branch, the press that opened the book this frame cannot
            // close it again; Back closes it as well as Pause.
            if (PlayerInputManager.Instance.PauseTriggered || PlayerInputManager.Instance.BackTriggered)
            {
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                recipeBookCanvas.SetActive(false);
                if (isMobile)
                {
                    mobileInput.SetActive(true);
                }
                // The confirmation and graphics canvases are closed too, so the book never reopens
                // with a sub-screen still showing.
                quitMenuCanvas.SetActive(false);
                backToMenuCanvas.SetActive(false);
                isRecipeOpen = false;
                Time.timeScale = 1f;
                graphicSettingCanvas.SetActive(false);

                soundManager.EnemyResume();
                AudioListener.pause = false;
                crosshair.GetComponent<Image>().enabled = true;
            }
        }
    }

    private void Start()
    {
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
        // Cached here, before the first Update that uses it.
        soundManager = SoundManager.Instance;
        if (isMobile)
        {
            mobileInput.SetActive(true);
        }
        else
        {
            mobileInput.SetActive(false);
        }
        if (PlayerPrefs.HasKey("English"))
        {
            language = PlayerPrefs.GetString("English");
        }
        else
        {
            language = "English";
        }

        localizationFeature();

        // The outer area shows neither collectibles nor lives, so those lines are only filled in
        // other levels.
        if (!isOuterArea)
        {
            CollectibleTextUpdate();
            LivesUpdate();
        }

        AudioListener.pause = false;
    }

    private void localizationFeature()
    {
        // Fonts are applied first, using each tagged Text's text as it stands before the labels
        // below replace it.
        fontChanger();

        resume.text = LanguageManager.GeneralData.Resume;
        options.text = LanguageManager.GeneralData.Options;
        backToMenu.text = LanguageManager.GeneralData.BackToMenu;
        exitGame.text = LanguageManager.GeneralData.Quit;

        confirmationBackToMenu.text = LanguageManager.GeneralData.Confirmation;
        yesBackToMenu.text = LanguageManager.GeneralData.Yes;
        noBackToMenu.text = LanguageManager.GeneralData.No;

        confirmationExit.text = LanguageManager.GeneralData.Confirmation;
        yesExit.text = LanguageManager.GeneralData.Yes;
        noExit.text = LanguageManager.GeneralData.No;

        objectiveHeadingText.text = LanguageManager.GeneralData.ObjectiveHeading;

        interactKey.text = LanguageManager.GeneralData.InteractE;
        pauseKey.text = LanguageManager.GeneralData.PauseMenu;
        moveKey.text = LanguageManager.GeneralData.Move;
        lookKey.text = LanguageManager.GeneralData.Look;
        sprintKey.text = LanguageManager.GeneralData.Sprint;
    }

    public void CollectibleTextUpdate()
    {
        // Hindi and Marathi use a different separator and leave out the total; other languages
        // show the count out of 8, for example "= 3/8".
        if (LanguageManager.GeneralData.LanguageName == "Hindi" || LanguageManager.GeneralData.LanguageName == "Marathi")
        {
            collectibleText.text = LanguageManager.GeneralData.Collectibles +" ¾ "+ JsonSaveSystem.CurrentSettings.CollectiblesCount.ToString();
        }
        else
        {
            collectibleText.text = LanguageManager.GeneralData.Collectibles + " = " + JsonSaveSystem.CurrentSettings.CollectiblesCount.ToString() + "/8";
        }
    }

    public void LivesUpdate()
    {
        if (LanguageManager.GeneralData.LanguageName == "Hindi" || LanguageManager.GeneralData.LanguageName == "Marathi")
        {
            livesText.text = LanguageManager.GeneralData.LivesRemaining + " ¾ " + GameManager.Instance.Player.Lives.ToString();
        }
        else
        {
            livesText.text = LanguageManager.GeneralData.LivesRemaining + " = " + GameManager.Instance.Player.Lives.ToString();
        }
    }

    public void ObjectivePlaceItem()
    {
        objectiveText.text = LanguageManager.GeneralData.PlaceItemInCourtyard;
        itemList.SetActive(true);
    }

    public void ObjectiveFindKamla()
    {
        objectiveText.text = LanguageManager.GeneralData.FindKamla;
        itemList.SetActive(false);        
    }

    private void fontChanger()
    {
        foreach (Text text in FindObjectsOfType<Text>(true))
        {
            pauseMenuText.Add(text);
        }
        foreach (Text t in pauseMenuText)
        {
            if (t.tag == "UiText")
            {
                LanguageManager.FontApplier(LanguageManager.GeneralData.font, t, t.text);
            }
        }
    }

    //Recipe Book Button
    public void RecipeBookClose()
    {
        // The button version of closing: unlike the pause key it also clears MenuLocked, plays a
        // click and reactivates the crosshair object, but leaves the quit and back-to-menu
        // confirmations as they are.
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
        if (isMobile)
        {
            mobileInput.SetActive(true);
        }
        else
        {
            mobileInput.SetActive(false);

        }


        recipeBookCanvas.SetActive(false);
        isRecipeOpen = false;
        Time.timeScale = 1f;
        sfxSource.PlayOneShot(click);

        soundManager.EnemyResume();
        AudioListener.pause = false;
        MenuLocked = false;
        crosshair.SetActive(true);
        crosshair.GetComponent<Image>().enabled = true;
    }

    public void BackGraphicsSettings()
    {
        // Clearing the lock here is what lets the pause key close the book again after the options
        // screen.
        MenuLocked = false;
        recipeBookCanvas.SetActive(true);
        graphicSettingCanvas.SetActive(false);
    }

    public void OptionsSettings()
    {
        graphicSettingCanvas.SetActive(true);
        recipeBookCanvas.SetActive(false);
        // While locked, Update ignores the pause key, so the book cannot be closed from behind the
        // options screen.
        MenuLocked = true;
    }

    public void MenuLoader()
    {
        // Items are dropped before the scene changes; the global audio pause is cleared because it
        // outlives the scene, but time scale is left as it is.
        ItemManager.Instance.DropItems();
        AudioListener.pause = false;
        SceneManager.LoadScene("Menu");
    }
    public void ExitGame()
    {
        Application.Quit();
    }
}
