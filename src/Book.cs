/*
 * Makes the book an interactable: while the shelf trigger reports the player nearby and the
 * inherited look flag is set, it outlines the book and switches to the interact crosshair.
 * Pressing interact plays an unlock sound once, starts the rotate animation and, one second later,
 * marks the book as used so the highlight stops.
 */
using UnityEngine;

public class Book : Lookable
{
    /// <summary>
    /// Set and cleared from outside this class by the shelf trigger; Looking only highlights the
    /// book while it is true.
    /// </summary>
    public bool IsTouchingPlayer;

    private PlayerMovement player;
    public bool HasInteractedWithBook;
    [SerializeField]
    AudioSource sfxSource;
    [SerializeField]
    AudioClip unlockSound;
    public bool isAnimationComplete;
    bool isSoundPlayed;
    UIManager ui;

    Outline outline;
    // Start is called before the first frame update
    void Start()
    {
        player = GameManager.Instance.Player;
        ui = UIManager.Instance;
        outline = gameObject.GetComponent<Outline>();
        outline.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        Looking();
        bookMove();
    }

    /// <summary>
    /// Nothing in this class calls it, so isAnimationComplete only turns true when it is invoked
    /// from elsewhere.
    /// </summary>
    void AnimationCompleteBool()
    {
        isAnimationComplete = true;
    }
    void Looking()
    {
        if (IsTouchingPlayer && !HasInteractedWithBook)
        {
            if (isRayLooking)
            {
                ui.InteractCrosshair();
                outline.enabled = true;
            }
            else
            {
                NotTouchingPlayer();
            
            }
        }
    }
    public void NotTouchingPlayer()
    {
        ui.IdleCrossHair();
        outline.enabled = false;
    }
    void bookMove()
    {
        if (isRayLooking)
        {
            
            if (PlayerInputManager.Instance.InteractTriggered && !HasInteractedWithBook)
            {
                if (!isSoundPlayed)
                {
                    isSoundPlayed = true;
                    sfxSource.PlayOneShot(unlockSound);
                }
                if (!HasInteractedWithBook)
                {
                    // The used flag is set one second later, so presses during that second still
                    // reach this branch; isSoundPlayed keeps the sound from repeating.
                    Invoke("BookInteractEnable", 1f);
                }
                
                GetComponent<Animator>().SetBool("isRotate", true);
                
            }
        }
    }
    private void BookInteractEnable()
    {
        HasInteractedWithBook = true;
        outline.enabled = false;
    }
}
