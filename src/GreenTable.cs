/*
 * Collects the table's direct children that have an OpenableObject, and lets a drawer clear the
 * look flag on all of them.
 */
using System.Collections.Generic;
using UnityEngine;

public class GreenTable : MonoBehaviour
{
    [SerializeField]
    private List<GameObject> drawers;

    private void Start()
    {
        // Only direct children are visited, and they are added to the list already set in the
        // Inspector.
        foreach(Transform child in transform)
        {
            if(child.GetComponent<OpenableObject>() != null)
            {
                drawers.Add(child.gameObject);
            }
        }
    }

    public void DisableAllExcept(GameObject gameObj)
    {
        Debug.Log(gameObj.name);
        for (int i = 0; i < drawers.Count; i++)
        {
            // Clears every listed drawer, the caller included; the caller has already passed its
            // own look check this frame.
            drawers[i].GetComponent<OpenableObject>().isRayLooking = false;
        }

    }
}
