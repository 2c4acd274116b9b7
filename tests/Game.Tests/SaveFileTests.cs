/*
 * Runs the settings save system through four restarts: the first start writes defaults, saved
 * values survive a restart, a truncated file is expected to be repaired, and an out-of-range
 * sensitivity is expected to be replaced on load.
 */
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class SaveFileTests : GameTest
    {
        /// <summary>
        /// Each call adds a new JsonSaveSystem on a fresh object, and the asserts after each call
        /// expect it to have read the save file again.
        /// </summary>
        private static void Start() => new GameObject().AddComponent<JsonSaveSystem>();

        [Fact]
        public void SaveFileIsCreatedKeptResetAndRepaired()
        {
            Start();
            Assert.True(File.Exists(SaveFile));
            Assert.Equal(3, JsonSaveSystem.CurrentSettings.QualityIndex);
            Assert.Equal("English", JsonSaveSystem.CurrentSettings.selectedLanguage);

            JsonSaveSystem.CurrentSettings.QualityIndex = 5;
            JsonSaveSystem.CurrentSettings.selectedLanguage = "Arabic";
            JsonSaveSystem.SaveToJson();
            // Clearing the in-memory settings first means the next assert can pass only if 5 came
            // back from the file.
            JsonSaveSystem.CurrentSettings = new PlayerData();
            Start();
            Assert.Equal(5, JsonSaveSystem.CurrentSettings.QualityIndex);

            File.WriteAllText(SaveFile, "{ \"QualityIndex\": ");
            Start();
            Assert.Equal(3, JsonSaveSystem.CurrentSettings.QualityIndex);
            Assert.Equal("Arabic", JsonSaveSystem.CurrentSettings.selectedLanguage);
            Assert.Contains("\"selectedLanguage\": \"Arabic\"", File.ReadAllText(SaveFile));

            JsonSaveSystem.CurrentSettings.MouseSensitivity = 12f;
            JsonSaveSystem.SaveToJson();
            Start();
            Assert.Equal(1.5f, JsonSaveSystem.CurrentSettings.MouseSensitivity);
        }
    }
}
