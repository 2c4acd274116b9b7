/*
 * Makes a readable note. While the player looks at it from within 2 units, it outlines itself and
 * shows the interact crosshair, and the interact input opens or closes its localized text through
 * NoteManager. Update checks input before it measures distance, so input uses the previous frame's
 * nearness.
 */
using UnityEngine;
public class Note : Lookable
{
    private Enemy enemyref;
    private UIManager ui;
    private PlayerMovement player;

    private bool isCrosshairActive;
    private bool isOutlineActive;
    private bool isNear;
    private bool isVisible;

    [SerializeField] private int noteIndex;
    [SerializeField] private string noteString;
    private Outline outline;

    private bool isReadOnce;
    private bool isReading;
    private bool isActive;

    void Start()
    {
        player = GameManager.Instance.Player;
        enemyref = GameManager.Instance.EnemyRef;
        
        // noteIndex selects the localized text, which replaces any serialized noteString.
        noteString = LanguageManager.GeneralData.NoteText[noteIndex];
        
        outline = GetComponent<Outline>();
        ui = UIManager.Instance;

        outline.enabled = false;
    }

    private void Update()
    {
        // Input is handled only while the enemy is not in go-to; during a chase keyBoolSwitch
        // refuses the note.
        if (!enemyref.IsInGoTo)
        {
            keyBoolSwitch();
        }
        distanceFromNote();

        OutlineEnabler();
    }

    void cannotPickNote()
    {
        if (PlayerInputManager.Instance.InteractTriggered)
        {
            ui.TextActivate(LanguageManager.GeneralData.CannotPickNote);
            SoundManager.Instance.FeedbackNoSound();
            ui.CrosshairColor(Color.red);
        }
    }

    void distanceFromNote()
    {
        Vector3 dist = player.transform.position - transform.position;
        // The check is inclusive, so at exactly 2 units the note counts as near.
        if ((dist.magnitude) <= 2)
        {
            isNear = true;
        }
        else
        {
            isNear = false;
        }
    }
    void keyBoolSwitch()
    {
        // && binds tighter than ||, so this reads as interact, or pause while reading. Once the
        // note is open, looking and distance are no longer needed, so it can be closed from
        // anywhere.
        if ((PlayerInputManager.Instance.InteractTriggered || PlayerInputManager.Instance.PauseTriggered && isReading) && ((isRayLooking && isNear) || isReading) && !enemyref.IsChasing)
        {
            // The achievement hook runs once per note instance, on its first opening.
            if (!isReadOnce)
            {
                isReadOnce = true;
                NoteManager.Instance.LoreMasterAchievement();
            }

            isReading = !isReading;
            
            // ReadNoteChecker gets the same text on opening and on closing; only isReading differs
            // between the two.
            NoteManager.Instance.ReadNoteChecker(noteString);
        }
        else if (PlayerInputManager.Instance.InteractTriggered && isRayLooking && enemyref.IsChasing && isNear)
        {
            ui.CrosshairColor(Color.red);
            SoundManager.Instance.FeedbackNoSound();
            ui.TextActivate(LanguageManager.GeneralData.Headhunted);
        }
    }
    /// <summary>
    /// isActive records whether the highlight is shown, so the UI calls run once per change and not
    /// every frame. If the player walks out of range while still looking, the last block clears the
    /// highlight.
    /// </summary>
    void OutlineEnabler()
    {
        if (isRayLooking && !isActive && isNear)
        {
            outline.enabled = true;
            ui.InteractCrosshair();
            isActive = true;
        }
        else if (!isRayLooking && isActive)
        {
            outline.enabled = false;
            ui.IdleCrossHair();
            ui.CrosshairColor(Color.white);
            ui.TextDeactivate();
            isActive = false;
        }

        if (!isNear && isActive)
        {
            outline.enabled = false;
            ui.IdleCrossHair();
            ui.CrosshairColor(Color.white);
            ui.TextDeactivate();
            isActive = false;
        }
    }
}
