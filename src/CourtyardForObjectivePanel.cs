/*
 * A trigger volume that shows the place-items objective while a collider tagged Player is inside,
 * and hides it when that collider leaves.
 */
using UnityEngine;

public class CourtyardForObjectivePanel : MonoBehaviour
{
	[SerializeField]
	private ActiveObjectivePanel activeObjectivePanel;

	private void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player")
		{
			activeObjectivePanel.PlaceItemsObjective();
		}
	}

	private void OnTriggerExit(Collider other)
	{
		if (other.tag == "Player")
		{
			activeObjectivePanel.DisablePlaceItemsObjective();
		}
	}
}
