/*
 * Mine placed by the smudge stick manager. Each frame until it fires, it measures how far the
 * enemy is. When the enemy is within MineRange and under 0.75 units vertically, it sets
 * SmudgeEffect, latches isTriggered and passes itself to stunner, which destroys it.
 */
using UnityEngine;

public class SmudgeStickProximity : MonoBehaviour
{
    [Header("Required Fields")]
    SmudgeStickManager smudgeManager;
    Enemy enemyref;
    private float enemyDistance;
    private float floorDistance;
    bool isTriggered;

    void Start()
    {
        smudgeManager = SmudgeStickManager.Instance;
        enemyref = GameManager.Instance.EnemyRef;
    }

    void Update()
    {
        if (isTriggered)
        {
            return;
        }

        enemyDistance = Vector3.Distance(enemyref.transform.position, transform.position);

        // The vertical check stops an enemy on another floor from firing the mine. For example, an
        // enemy 3 units away but 2 units higher is inside a range of 5 yet is rejected.
        floorDistance = Mathf.Abs(enemyref.transform.position.y - transform.position.y);

        if (enemyDistance < smudgeManager.MineRange && floorDistance < 0.75f) //stepped on the mine
        {
            smudgeManager.SmudgeEffect = true;
            // Latched before stunner, because the destroyed object still runs until the end of the
            // frame.
            isTriggered = true;
            smudgeManager.stunner(gameObject);

        }
    }

    void OnDrawGizmos()
    {
        // smudgeManager is only set in Start; before it, and in edit mode, there is no range to draw.
        if (smudgeManager == null)
        {
            return;
        }
        Gizmos.color = Color.white;
        Gizmos.DrawWireSphere(transform.position, smudgeManager.MineRange);
    }
}
