/*
 * Sets Kamla's face blend shapes from the enemy's AI state in every LateUpdate. Each state has its
 * own array of weights. While the player is in the mandir, the investigate expression is used
 * instead of the real state.
 */
using UnityEngine;

public class KamlaFaceEmotions : MonoBehaviour
{
    [SerializeField] private SkinnedMeshRenderer kamlaFaceRenderer;

    [SerializeField] private float[] idleFaceValues;
    [SerializeField] private float[] investigateFaceValues;
    [SerializeField] private float[] goToFaceValues;
    [SerializeField] private float[] hideKillFaceValues;
    [SerializeField] private float[] chaseFaceValues;

    private Enemy kamlaAI;
    private PlayerMovement playerMove;

    private void Start()
    {
        kamlaAI = FindObjectOfType<Enemy>();
        playerMove = FindObjectOfType<PlayerMovement>();
    }

    private void LateUpdate()
    {
        // Checked before the AI state, so it wins over every state, Chase included.
        if(playerMove.IsInMandir)
        {
            TriggerFace(Enemy.AIState.Investigate);
            return;
        }

        TriggerFace(kamlaAI.CurrentState);
    }

    public void TriggerFace(Enemy.AIState type)
    {
        // A state without a case here leaves the current weights as they are.
        switch (type)
        {
            case Enemy.AIState.Idle:
                faceRigValues(idleFaceValues);
                return;
            case Enemy.AIState.Investigate:
                faceRigValues(investigateFaceValues);
                return;
            case Enemy.AIState.GoTo:
                faceRigValues(goToFaceValues);
                return;
            case Enemy.AIState.HideKill:
                faceRigValues(hideKillFaceValues);
                return;
            case Enemy.AIState.Chase:
                faceRigValues(chaseFaceValues);
                return;
        }
    }

    private void faceRigValues(float[] values)
    {
        // Element i sets blend shape i, so three values set shapes 0, 1 and 2 and leave any higher
        // shapes unchanged; an empty array changes nothing.
        for (int i = 0; i < values.Length; i++)
        {
            kamlaFaceRenderer.SetBlendShapeWeight(i, values[i]);
        }
    }
}
