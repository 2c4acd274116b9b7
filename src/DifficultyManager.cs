using TMPro;
using UnityEngine;

public class DifficultyManager : MonoBehaviour
{
    [SerializeField] private TMP_Dropdown difficultyDropdown;

    private void Start()
    {
        // The dropdown shows the saved difficulty; its value is the difficulty index.
        difficultyDropdown.value = JsonSaveSystem.CurrentSettings.DifficultyIndex;
    }

    public void OnDropdownValueChanged()
    {
        JsonSaveSystem.CurrentSettings.DifficultyIndex = difficultyDropdown.value;
        JsonSaveSystem.SaveToJson();
    }
}
