using TMPro;
using UnityEngine;

public class DifficultyManager : MonoBehaviour
{
    [SerializeField] private TMP_Dropdown difficultyDropdown;

    private void Start()
    {
        // Both paths always store difficulty index 1 and ignore the dropdown's value.
        JsonSaveSystem.CurrentSettings.DifficultyIndex = 1;
        JsonSaveSystem.SaveToJson();
    }

    public void OnDropdownValueChanged()
    {
        JsonSaveSystem.CurrentSettings.DifficultyIndex = 1;
        JsonSaveSystem.SaveToJson();
    }
}
