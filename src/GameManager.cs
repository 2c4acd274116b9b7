/*
 * Holds one scene-wide instance that other scripts reach through Instance to find shared
 * components, such as the player, enemy and flow manager, all assigned in the inspector. Awake
 * publishes the instance, resets the time scale and clears the held item, so other scripts can
 * read it from their Start onward. It also tracks which recipe item the player holds, through
 * ItemPicked and ItemDropped.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class GameManager : MonoBehaviour
{
    public static GameManager Instance;

    [Header("Scripts")]
    public PlayerMovement Player;
    public Enemy EnemyRef;
    public LiveSystem livesystem;
    public MouseLook MouseLookRef;
    public Suitcase SuitcaseCamSwitchRef;
    public GlassShelf GlassShelfRef;
    public Book BookRef;
    public RandomGenManager RandomGenMan;
    public PlayerDeathManager PlayerDeathMan;
    public StatuePuzzleManager statueManager;
    public FootStepPuzzleManager footstepManager;
    public FlowManager flowManager;
    public HangingBellManager hangingBellManager;
    public ObjectivePanel Panel;
    public DollManager dollManager;
    public NotificationPopOut notificationPopOut;
    public SteamIntegration Steam;

    [Header("References")]
    public GameObject EnemyGameObject;

    [Header("References")]
    public GameObject RoomKey;

    public GlobalConstants.RECIPE_ITEM CurrentlyHoldingItem;
    public ItemPicker CurrentlyHoldingItemPicker;
    public GameObject CurrentlyRaycastedObject;

    public TMP_Text currentlyRaycastReturnText;

    private void Awake()
    {
        // WARM UP ALL SHADERS - IMPORTANT FOR LIGHT BLAST
        Shader.WarmupAllShaders();

        // Assigned in Awake so every Start that reads Instance sees this object. A second
        // GameManager would overwrite it.
        Instance = this;
        // Time.timeScale persists across scene loads, so it is reset to 1 here.
        Time.timeScale = 1f;
        CurrentlyHoldingItem = GlobalConstants.RECIPE_ITEM.None;
    }

    private void Update()
    {
        // Application.isEditor keeps this out of builds. In the editor, Space sets the player
        // speed to 8 and disables the enemy.
        if (Application.isEditor && Input.GetKeyDown(KeyCode.Space))
        {
            Player.speed = 8.0f;
            EnemyRef.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// There is a single RoomKey object, so each call moves that same key to keyPos and shows it.
    /// </summary>
    public void SpawnKey(Transform keyPos)
    {
        RoomKey.transform.position = keyPos.position;
        RoomKey.SetActive(true);
    }

    public void ItemPicked(GlobalConstants.RECIPE_ITEM itemType, ItemPicker itemPickerRef)
    {
        CurrentlyHoldingItem = itemType;
        CurrentlyHoldingItemPicker = itemPickerRef;
    }

    /// <summary>
    /// Clears the item type and its picker together.
    /// </summary>
    public void ItemDropped()
    {
        CurrentlyHoldingItem = GlobalConstants.RECIPE_ITEM.None;
        CurrentlyHoldingItemPicker = null;
    }
}
