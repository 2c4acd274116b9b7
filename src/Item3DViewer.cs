using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Spawns one preview copy of an item and rotates it by dragging.
/// </summary>
public class Item3DViewer : MonoBehaviour, IDragHandler
{
    GameObject itemSpawned;
    
    public void Item3DView(GameObject item)
    {
        if (itemSpawned != null)
        {
            GameObject.Destroy(itemSpawned);
        }
      // Placed far from the scene so only a dedicated camera can see it.
      itemSpawned = Instantiate(item, new Vector3(1000,1000,1000), Quaternion.identity);
    }

    public void OnDrag(PointerEventData eventData)
    {
      // Each frame's drag delta is added to the rotation, so dragging keeps turning it.
      itemSpawned.transform.eulerAngles += new Vector3( -eventData.delta.y, -eventData.delta.x);
    }
}
