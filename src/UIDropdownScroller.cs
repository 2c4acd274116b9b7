using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UIDropdownScroller : MonoBehaviour, ISelectHandler, IEventSystemHandler
{
	private float scrollPosition = 1f;

	private ScrollRect scrollRect;

	private void Start()
	{
		scrollRect = GetComponentInParent<ScrollRect>(true);
		int num = ((Component)scrollRect.content).transform.childCount - 1;
		int siblingIndex = ((Component)this).transform.GetSiblingIndex();
		// Example: with 11 children num is 10. Sibling 2 becomes 1 and scrolls to 0.9, while
		// sibling 8 scrolls to 0.2.
		siblingIndex = (((float)siblingIndex < (float)num / 2f) ? (siblingIndex - 1) : siblingIndex);
		scrollPosition = 1f - (float)siblingIndex / (float)num;
	}

	public void OnSelect(BaseEventData eventData)
	{
		if ((bool)scrollRect)
		{
			scrollRect.verticalScrollbar.value = scrollPosition;
		}
	}
}
