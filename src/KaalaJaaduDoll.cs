/*
 * Makes a collectible doll that highlights when the player looks at it from close by and is
 * collected on interact. Update measures distance first, so the outline and collect checks use the
 * current isNear. Collecting hands CollectibleIndex to DollManager.DollBoolCheck, then deactivates
 * the doll, which also stops its Update.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using Random = UnityEngine.Random;

public class KaalaJaaduDoll : Lookable
{
    /// <summary>
    /// Index into the saved dolls array, so it must stay below that array's length.
    /// </summary>
    public int CollectibleIndex;
    private bool isNear;

    /// <summary>
    /// True while this doll has turned the outline and interact crosshair on, so each is reset only
    /// once.
    /// </summary>
    private bool isActive;

    private Enemy enemyRef;
    private UIManager ui;

    private PlayerMovement player;

    private Outline outline;
    
    private void Start()
    {
        player = GameManager.Instance.Player;
        enemyRef = GameManager.Instance.EnemyRef;
        outline = GetComponent<Outline>();
        ui = UIManager.Instance;
        outline.enabled = false;
    }
    
    private void Update()
    {
        distanceFromDoll();
        crosshairChange();
        collectDoll();
    }

    private void collectDoll()
    {
        // Collecting does not need isActive: a near, looked-at doll is taken on interact unless
        // the enemy is chasing.
        if (PlayerInputManager.Instance.InteractTriggered && isRayLooking && !enemyRef.IsChasing && isNear)
        {
            GameManager.Instance.dollManager.DollBoolCheck(CollectibleIndex);
            ui.IdleCrossHair();
            SoundManager.Instance.DollCollectSound();
            gameObject.SetActive(false);
        }
    }
    
    private void crosshairChange()
    {
        if (isRayLooking && !isActive && isNear && !enemyRef.IsChasing)
        {
            outline.enabled = true;
            ui.InteractCrosshair();
            isActive = true;
        }
        else if (!isRayLooking && isActive)
        {
            outline.enabled = false;
            ui.IdleCrossHair();
            isActive = false;
        }

        if (!isNear && isActive)
        {
            outline.enabled = false;
            ui.IdleCrossHair();
            isActive = false;
        }
    }

    private void distanceFromDoll()
    {
        Vector3 playerToDoll = player.transform.position - transform.position;

        // Reach is 1.8 units, so a player 2 units away gets no highlight and cannot collect.
        isNear = playerToDoll.magnitude <= 1.8f;
    }
}
