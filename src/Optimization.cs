/*
 * Swaps visible geometry by player height once a second. Below y 1.1 the underground batch is
 * enabled and the prop batches are disabled; otherwise the reverse. Start first moves children
 * tagged AvoidDisable out of the batches into ignoreItemsParent, so toggling a batch leaves them
 * active.
 */
using System.Linq;
using UnityEngine;

public class Optimization : MonoBehaviour
{
    public static Optimization Instance;

    PlayerMovement playerMovement;

    [Header("Prop Batches")]
    [SerializeField] private Transform[] propBatches;
    [SerializeField] private Transform underGroundBatch;
    [SerializeField] private float cullCheckDistance;

    [SerializeField] Transform ignoreItemsParent;
    private void Awake()
    {
        Instance = this;
    }
    void Start()
    {
        playerMovement = FindObjectOfType<PlayerMovement>();
        ignoreItemsAdd();
        InvokeRepeating("CheckBatches", 1.0f, 1.0f);
    }

    void ignoreItemsAdd()
    {
        foreach (var batch in propBatches)
        {
            // ToArray snapshots the children, because reparenting while enumerating the Transform
            // directly would change the child list being walked.
            foreach(var item in batch.Cast<Transform>().ToArray())
            {
                if(item.tag == "AvoidDisable")
                {
                    item.parent = ignoreItemsParent;
                }
            }
        }
    }

    public void CheckBatches()
    {
        Debug.Log("Optimizer");
        // For example, a player at y 0.8 gets the underground batch, and at y 1.1 or higher gets
        // the props.
        if(playerMovement.transform.position.y < 1.1f)
        {
            underGroundBatch.gameObject.SetActive(true);
            foreach (Transform batch in propBatches)
            {
                if(batch.tag != "AvoidDisable")
                {
                    batch.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            foreach (Transform batch in propBatches)
            {
                batch.gameObject.SetActive(true);
            }
            underGroundBatch.gameObject.SetActive(false);
        }
    }
}
