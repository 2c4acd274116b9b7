/*
 * When selected, this item sets the parent ScrollRect's vertical scrollbar to a position computed
 * once in Start from its sibling index. The position runs from 1 for the top sibling down to 0 for
 * the last, with items in the upper half shifted one step.
 */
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
		int lastIndex = scrollRect.content.transform.childCount - 1;
		int siblingIndex = transform.GetSiblingIndex();
		// Example: with 11 children lastIndex is 10. Sibling 2 becomes 1 and scrolls to 0.9, while
		// sibling 8 scrolls to 0.2.
		siblingIndex = ((siblingIndex < lastIndex / 2f) ? (siblingIndex - 1) : siblingIndex);
		// Dividing by lastIndex maps the adjusted sibling index onto the range from 1 down to 0.
		scrollPosition = 1f - (float)siblingIndex / lastIndex;
	}

	public void OnSelect(BaseEventData eventData)
	{
		if (scrollRect)
		{
			scrollRect.verticalScrollbar.value = scrollPosition;
		}
	}
}
