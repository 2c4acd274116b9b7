/*
 * Thins a fire's particle emission while the player is farther than distanceLimit and restores it
 * when they return. It stops doing so once the linked FireBox reports its first pour. reducerUsed
 * makes each transition run once, so divisions and multiplications by reduceAmt come in matched
 * pairs.
 */
using System.Collections.Generic;
using UnityEngine;

public class FireParticleSystemDistance : MonoBehaviour
{
    [SerializeField] List<ParticleSystem> fireParticles = new List<ParticleSystem>();
    [SerializeField] float distanceLimit = 28f;
    [SerializeField] float reduceAmt = 7f;
    [SerializeField] FireBox fireboxref;
    float distanceFromPlayer;
    bool reducerUsed = false;


    void Start()
    {
        // Collects this object's ParticleSystem plus one entry per direct child, on top of any set
        // in the inspector.
        fireParticles.Add(GetComponent<ParticleSystem>());
        for (int i  = 0; i < gameObject.transform.childCount; i++)
        {
            fireParticles.Add(gameObject.transform.GetChild(i).GetComponent<ParticleSystem>());
        }
    }

    
    void Update()
    {
        if(!fireboxref.OnceExtinguished)
        {
            distanceFromPlayer = Vector3.Distance(gameObject.transform.position, GameManager.Instance.Player.transform.position);
            // With the defaults, at 30 units away the rates are divided by 7, so 70 becomes 10;
            // back within 28 they are multiplied by 7 again. At exactly 28, neither branch runs.
            if (distanceFromPlayer > distanceLimit && !reducerUsed)
            {
                reducerUsed = true;
                particleSystemReducer();
            }
            if (distanceFromPlayer < distanceLimit && reducerUsed)
            {
                reducerUsed = false;
                particleSystemRestore();
            }
        }
        
    }

    void particleSystemReducer()
    {
        for(int i = 0; i < fireParticles.Count; i++) 
        {
            fireParticles[i].emissionRate /= reduceAmt;
        }
    }
    void particleSystemRestore()
    {
        for(int i = 0; i < fireParticles.Count; i++)
        {
            fireParticles[i].emissionRate *= reduceAmt;
        }
    }

}
