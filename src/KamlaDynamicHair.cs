/*
 * Sets the hair Animator's playback speed every LateUpdate from the first Enemy found. Chase or
 * GoTo use chase speed, Investigate uses investigate speed, and every other state uses idle speed.
 */
using UnityEngine;

public class KamlaDynamicHair : MonoBehaviour
{
    [Header("Animation Speeds")]
    [SerializeField] private float idleSpeed;
    [SerializeField] private float chaseSpeed;
    [SerializeField] private float investigateSpeed;

    private Enemy kamlaAI;
    private Animator hairAnim;
    
    private void Start()
    {
        hairAnim = GetComponent<Animator>();
        kamlaAI = FindObjectOfType<Enemy>();
    }

    private void LateUpdate()
    {
        if(kamlaAI.CurrentState == Enemy.AIState.Chase || kamlaAI.CurrentState == Enemy.AIState.GoTo)
            hairAnim.speed = chaseSpeed;
        else if(kamlaAI.CurrentState == Enemy.AIState.Investigate)
            hairAnim.speed = investigateSpeed;
        else
            hairAnim.speed = idleSpeed;
    }
}
