/*
 * Once a second, after a one-second delay, shows each light batch only while the player is closer
 * than cullCheckDistance, and hides it otherwise.
 */
using UnityEngine;

public class LightOptimizer : MonoBehaviour
{
    PlayerMovement playerMovement;

    [Header("Prop Batches")]
    [SerializeField] private Transform[] lightBatches;
    [SerializeField] private float cullCheckDistance;

    // Start is called before the first frame update
    void Start()
    {
        playerMovement = FindObjectOfType<PlayerMovement>();
        // CheckBatches is found by its name string, so renaming the method stops the checks
        // without a compile error.
        InvokeRepeating("CheckBatches", 1.0f, 1.0f);
    }

    public void CheckBatches()
    {
        foreach (Transform batch in lightBatches)
        {
            batch.gameObject.SetActive(Vector3.Distance(batch.transform.position, playerMovement.transform.position) < cullCheckDistance);
        }
    }
}
