using UnityEngine;
using UnityEngine.InputSystem;

/// <summary>   Manager for player inputs. </summary>
public class PlayerInputManager : MonoBehaviour
{
    /// <summary>   Gets the instance. </summary>
    ///
    /// <value> The instance. </value>
    [Header("Singleton Class Conversion")]
    public static PlayerInputManager Instance;

    /// <summary>   Serialized Input Action asset that contains the action maps associated with the player controls. </summary>
    [Header("Input Action Asset")]
    [SerializeField] private InputActionAsset playerControls;

    // The name of the action map as seen in the Input Action Asset, given as a serialized field so it can be 
    // changed in Unity Editor if need be --> don't need to change scripts to do so
    /// <summary>   Serialized name of the action map. </summary>
    [Header("Input Map Name References")]
    [SerializeField] private string actionMapName = "Player";

    /// <summary>   Serialized name of the move. </summary>
    [Header("Input Action Asset")]
    [SerializeField] private string move = "Move";
    /// <summary>
    /// Each name must match an action in the map exactly, spaces included, as in "Pause Key".
    /// </summary>
    [SerializeField] private string look = "Look";
    [SerializeField] private string interact = "Interact";
    [SerializeField] private string pauseKey = "Pause Key";
    [SerializeField] private string sprint = "Sprint";
    [SerializeField] private string placeItem = "Place Item";
    [SerializeField] private string backButton = "BackButton";

    /// <summary>   The move action.  It tracks the player moving using WASD.</summary>
    [Header("Input Action")]
    private InputAction moveAction;
    private InputAction lookAction;
    private InputAction interactAction;
    private InputAction pauseKeyAction;
    private InputAction sprintAction;
    private InputAction placeItemAction;
    private InputAction backAction;

    /// <summary>   Gets the move input. </summary>
    ///
    /// <value> The move input. </value>
    public Vector2 MoveInput { get; private set; }

    /// <summary>   Gets the look input. </summary>
    ///
    /// <value> The look input. </value>
    public Vector2 LookInput { get; private set; }

    /// <summary>   Gets the player triggered an interaction. </summary>
    ///
    /// <value> True if interact triggered, false if not. </value>
    public bool InteractTriggered { get; private set; }
    public bool PauseTriggered { get; private set; }
    public bool SprintTriggered { get; private set; }
    public float PlaceItemTriggered { get; private set; }
    public bool BackTriggered { get; private set; }
    /// <summary>   Initializes the singleton instance, sets all the input control actions and calls helper method.   </summary>
    private void Awake()
    {
        // Singleton class restriction --> if need to make a new player manager, scene won't allow
        if (Instance == null)
        {
            // The first instance wins and survives scene loads.
            Instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            // Destroy is deferred to the end of the frame: return so this copy neither subscribes
            // nor enables (and later disables) the shared asset's actions.
            Destroy(gameObject);
            return;
        }

        // Initialize the actions based on the action map and action name
        moveAction = playerControls.FindActionMap(actionMapName).FindAction(move);
        // If the map or an action name is absent from the asset, a null reference follows here or
        // in RegisterInputActions.
        lookAction = playerControls.FindActionMap(actionMapName).FindAction(look);
        interactAction = playerControls.FindActionMap(actionMapName).FindAction(interact);
        pauseKeyAction = playerControls.FindActionMap(actionMapName).FindAction(pauseKey);

        sprintAction = playerControls.FindActionMap(actionMapName).FindAction(sprint);
        placeItemAction = playerControls.FindActionMap(actionMapName).FindAction(placeItem);
        backAction = playerControls.FindActionMap(actionMapName).FindAction(backButton);

        
        

        // Handlers are added once here, not in OnEnable, so toggling the component never stacks
        // duplicate subscriptions.
        RegisterInputActions();
    }

    /// <summary>   Subscribes to input action events for moving and canceling player actions.  </summary>
    private void RegisterInputActions()
    {
        // Continuous values keep the latest reading between events and fall to zero only on
        // cancel.
        moveAction.performed += context => MoveInput = context.ReadValue<Vector2>();
        moveAction.canceled += context => MoveInput = Vector2.zero;

        lookAction.performed += context => LookInput = context.ReadValue<Vector2>();
        lookAction.canceled += context => LookInput = Vector2.zero;

        // One-shot flags are set on performed, never unset on cancel, and cleared in LateUpdate.
        interactAction.performed += context => InteractTriggered = true;


        pauseKeyAction.performed += context => PauseTriggered = true;

        backAction.performed += context => BackTriggered = true;

        // Sprint is held state: true from press until release.
        sprintAction.performed += context => SprintTriggered = true;
        sprintAction.canceled += context => SprintTriggered = false;

        // Keeps the raw float reading rather than a bool; zero once released.
        placeItemAction.performed += context => PlaceItemTriggered = context.ReadValue<float>();
        placeItemAction.canceled += context => PlaceItemTriggered = 0;



    }
    /// <summary>   Enables input action controls whenever script is on. </summary>
    private void OnEnable()
    {
        // Awake runs before the first OnEnable, so the actions are already assigned.
        moveAction?.Enable();
        lookAction?.Enable();
        interactAction?.Enable();
        pauseKeyAction?.Enable();
        sprintAction?.Enable();
        placeItemAction?.Enable();
        backAction?.Enable();
    }

    /// <summary>   Executes the 'disable' action.  </summary>
    private void OnDisable()
    {
        // Disabling an action that is in progress cancels it, which runs the cancel handlers that
        // reset the held values.
        moveAction?.Disable();
        lookAction?.Disable();
        interactAction?.Disable();
        pauseKeyAction?.Disable();
        sprintAction?.Disable();
        placeItemAction?.Disable();
        backAction?.Disable();
    }

    /// <summary>   Resets all the input control variables for every frame. </summary>
    private void LateUpdate()
    {
        // LateUpdate follows every Update, so a press is visible to Update readers for one frame
        // only.
        InteractTriggered = false;

        PauseTriggered = false;

        BackTriggered = false;


    }

}
