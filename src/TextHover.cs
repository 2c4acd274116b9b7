using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Turns a menu label yellow on hover and white on exit; meant for UI event triggers.
/// </summary>
public class TextHover : MonoBehaviour
{
    Text menuText;
    Color colorFromHex;

    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start()
    {
        menuText = GetComponent<Text>();
        // If parsing failed, the colour would stay at its default, transparent black.
        ColorUtility.TryParseHtmlString("#E7D90C", out colorFromHex);
    }
    public void OnHoverMouse()
    {
        menuText.color = colorFromHex;
    }

    public void OnHoverMouseExit()
    {
        menuText.color = Color.white;
    }
}
