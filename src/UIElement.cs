/*
 * Passes its input field and integer to UIManager: getValues once at start, setValues every frame.
 */
using UnityEngine;
using TMPro;

public class UIElement : MonoBehaviour
{

    public int text;

    UIManager ui;

    public TMP_InputField tmptext;

    void Awake()
    {
        ui = UIManager.Instance;
    }
    void Start()
    {
        ui.getValues(tmptext, text);
    }

    private void Update()
    {

        ui.setValues(tmptext, text);

    }
}
