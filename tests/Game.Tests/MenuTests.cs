/*
 * Drives the menu scene through text commands and checks three things: what the menu shows, what
 * it writes to the save file and what a later start reads back. Every test enters through StartAt,
 * either directly or through Launch. StartAt loads an "Input" scene holding a player input
 * manager, then loads the requested scene, then runs the host for one second. Relaunch stands for
 * a new process: it lets the test edit the in-memory settings, writes them, resets the host and
 * blanks CurrentSettings before launching again, so anything asserted after it came from the file.
 * Do, Text and Shown find objects by their scene names.
 */
using System;
using System.IO;
using ArabicSupport;
using Example;
using TMPro;
using UnityEngine;
using UnityEngine.Rendering.Universal;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>The menu scene as the example builds it, started from the loader, driven by its commands.</summary>
    public class MenuTests : GameTest
    {
        /// <summary>
        /// Reads a language asset from a JSON file in a Languages folder beside the test binaries,
        /// named without its extension. Tests compare UI text with these values instead of literal
        /// strings.
        /// </summary>
        internal static LanguageData Language(string name) =>
            EngineHost.LoadAsset<LanguageScriptable>(Path.Combine(AppContext.BaseDirectory, "Languages", name + ".json"), name).myLanguageData;

        /// <summary>
        /// Static, so every test in the class shares this one English data object.
        /// </summary>
        private static readonly LanguageData English = Language("English");

        /// <summary>A start behind the expiry check, at the scene given, with the input manager that the loader scene keeps.</summary>
        private static void StartAt(string scene)
        {
            Program.AddScenes();
            // The input manager lives in its own scene, loaded before the target scene and given
            // the test controls.
            Scene.Load("Input", () => Scene.Make<PlayerInputManager>("Input Manager").With(("playerControls", Scene.Controls())));
            SceneManager.LoadScene(scene);
            // One simulated second lets the loaded scene start up before anything is asserted.
            EngineHost.Run(1f);
        }

        /// <summary>A launch past the first-time scene: the menu loads.</summary>
        private static void Launch()
        {
            // Seeds the same brightness preference of 1.5 that the first-load test finds stored
            // after continuing with the slider untouched.
            PlayerPrefs.SetFloat("BrightnessPreference", 1.5f);
            StartAt(GlobalConstants.MENU);
            Assert.Equal("Menu", SceneManager.GetActiveScene().name);
        }

        /// <summary>The next start of the game: a new process reads the save again.</summary>
        private static void Relaunch(Action<PlayerData> saved = null)
        {
            // The callback edits the settings the previous run loaded, before they are written;
            // this is how a test seeds values such as a best time.
            saved?.Invoke(JsonSaveSystem.CurrentSettings);
            JsonSaveSystem.SaveToJson();
            // Resetting the host and swapping in a blank PlayerData drops every in-memory value,
            // so after Launch the file just written is the only source of settings.
            EngineHost.Reset();
            JsonSaveSystem.CurrentSettings = new PlayerData();
            Launch();
        }

        private static void Do(params string[] commands)
        {
            // Commands run in the given order, each through Program.Do, such as "click Start" or
            // "choose Language Dropdown 1". A later command sees the effects of the earlier ones.
            foreach (string c in commands) Program.Do(c);
        }

        private static string Text(string name) => Program.Get<Text>(name).text;
        /// <summary>
        /// Uses activeInHierarchy, so an object counts as hidden when any parent is inactive, not
        /// only when it is switched off itself.
        /// </summary>
        private static bool Shown(string name) => Program.Get<Transform>(name).gameObject.activeInHierarchy;

        [Fact]
        public void ChoosingArabicSavesItAndTheMenuComesUpInArabic()
        {
            LanguageData arabic = Language("Arabic");
            Launch();
            Assert.Equal(English.SelectLanguage, Text("Select Language"));

            // Index 1 of the language dropdown is Arabic. The file check right after shows the
            // choice is saved at once, before any Start click.
            Do("choose Language Dropdown 1");
            Assert.Contains("\"selectedLanguage\": \"Arabic\"", File.ReadAllText(SaveFile));
            // The label differs from the raw Arabic string and equals ArabicFixer's output, so the
            // text goes through the fixer before it is displayed.
            Assert.NotEqual(arabic.SelectLanguage, Text("Select Language"));
            Assert.Equal(ArabicFixer.Fix(arabic.SelectLanguage), Text("Select Language"));
            Assert.Equal(ArabicFixer.Fix(arabic.LanguageSelectionStart), Text("Language Start Label"));

            Do("click Language Start");
            Assert.True(Shown("Start"));
            Assert.Equal(ArabicFixer.Fix(arabic.MenuStart), Text("Start Label"));
            Assert.Equal(ArabicFixer.Fix(arabic.Quality), Text("Quality Label"));
            // The loading tip may be any entry of the Arabic tip list, each passed through the
            // fixer.
            Assert.Contains(Text("Loading Tip"), arabic.Tips.ConvertAll(ArabicFixer.Fix));

            // After the fresh start the dropdown is back at 1 and the difficulty heading is
            // Arabic, so both came from the save alone.
            Relaunch();
            Assert.Equal(1, Program.Get<TMP_Dropdown>("Language Dropdown").value);
            Assert.Equal(ArabicFixer.Fix(arabic.SelectDifficulty), Text("Select Difficulty"));
        }

        [Fact]
        public void MainMenuStartsTheStoryOrContinuesShowsBestTimesAndQuits()
        {
            Launch();
            Do("click Language Start");
            Assert.Equal("New Game", Text("Start Label"));
            // With no best time saved, the display is a dashed placeholder.
            Assert.Equal("--H : --M : --S", Program.Get<TMP_Text>("Best Time").text);
            // A fresh save has nightmare mode locked, so the click only shows the unlock
            // condition.
            Do("click Nightmare Mode");
            Assert.Equal(English.NightmareUnlockCondition, Text("Notification Text"));
            Do("click Website");
            Assert.Equal(Program.Website, EngineHost.OpenedUrl);
            Do("click Quit");
            Assert.True(Shown("Quit Question"));
            Assert.False(Shown("Start"));
            // Quit No returns to the main menu before Start is clicked.
            Do("click Quit No", "click Start");
            Assert.True(Shown("Loading Tip"));
            Assert.Contains(Text("Loading Tip"), English.Tips);
            // The load is delayed. At 2.5 s after Start the menu is still active, and one second
            // later the story scene is, so the switch happens between 2.5 and 3.5 s.
            EngineHost.Run(2.5f);
            Assert.Equal("Menu", SceneManager.GetActiveScene().name);
            EngineHost.Run(1f);
            Assert.Equal(GlobalConstants.STORYSCENE, SceneManager.GetActiveScene().name);

            Relaunch(s =>
            {
                s.isContinueActive = true;
                // 3725 s is 1 h 2 min 5 s, shown as 01H : 02M : 05S. The nightmare time stays
                // dashed because only the normal timer is seeded.
                s.NormalModeTimer = 3725f;
                s.IsNightmareModeUnlocked = true;
            });
            Do("click Language Start");
            Assert.Equal("Continue", Text("Start Label"));
            Assert.Equal("01H : 02M : 05S", Program.Get<TMP_Text>("Best Time").text);
            Assert.Equal("--H : --M : --S", Program.Get<TMP_Text>("Nightmare Best Time").text);
            // With isContinueActive set, Start reads Continue and leads to the HAVELI scene
            // instead of the story scene.
            Do("click Start");
            EngineHost.Run(3.1f);
            Assert.Equal(GlobalConstants.HAVELISCENE, SceneManager.GetActiveScene().name);

            // This relaunch writes the save as it was loaded, so the nightmare unlock seeded above
            // carries over. The Nightmare Mode button now loads its scene and marks nightmare mode
            // active.
            Relaunch();
            Do("click Language Start", "click Nightmare Mode");
            EngineHost.Run(3.1f);
            Assert.Equal(GlobalConstants.NIGHTMAREMODESCENE, SceneManager.GetActiveScene().name);
            Assert.True(JsonSaveSystem.CurrentSettings.IsNightmareModeActive);

            Relaunch();
            // Quit only asks; the host's quit flag turns true only after Quit Yes.
            Do("click Language Start", "click Quit");
            Assert.False(EngineHost.QuitCalled);
            Do("click Quit Yes");
            Assert.True(EngineHost.QuitCalled);
        }

        [Fact]
        public void BrightnessChosenOnTheFirstLaunchIsTheMenusBrightness()
        {
            // Starts at the first-load scene without seeding the preference. Continuing with the
            // slider untouched stores 1.5.
            StartAt(GlobalConstants.FIRSTLOADSCENE);
            Do("click Continue");
            EngineHost.Run(1f);
            Assert.Equal("Menu", SceneManager.GetActiveScene().name);
            Assert.Equal(1.5f, PlayerPrefs.GetFloat("BrightnessPreference"));

            // A second pass with the slider at 0.6 shows up both in the menu's Brightness slider
            // and in the brightness volume's post exposure.
            SceneManager.LoadScene(GlobalConstants.FIRSTLOADSCENE);
            EngineHost.Run(1f);
            Do("slide Brightness Slider 0.6", "click Continue");
            EngineHost.Run(1f);
            Assert.Equal(0.6f, Program.Get<Slider>("Brightness").value);
            Assert.Equal(0.6f, Exposure());
        }

        [Fact]
        public void ASaveFileBrokenAtLaunchIsResetToEnglish()
        {
            // A truncated JSON object, so reading the save at launch cannot parse it.
            File.WriteAllText(SaveFile, "{ \"QualityIndex\": ");
            Launch();
            // The launch rewrites the file with English as the language, and the menu labels come
            // up in English.
            Assert.Contains("\"selectedLanguage\": \"English\"", File.ReadAllText(SaveFile));
            Do("click Language Start");
            Assert.Equal(English.MenuStart, Text("Start Label"));
            Assert.Equal(English.Quality, Text("Quality Label"));
        }

        [Fact]
        public void QualityIsSavedWithItsTexturesDiscardedToTheSavedOneAndVSyncAsksToSave()
        {
            Launch();
            // One Quality Down from the default, then Save Settings, sets the texture mipmap limit
            // to 1.
            Do("click Language Start", "click Options", "click Quality Down", "click Save Settings");
            Assert.Equal(1, QualitySettings.globalTextureMipmapLimit);
            // The second Quality Down is never saved. Save No drops it, so the file keeps
            // QualityIndex 2, which the label shows as Medium.
            Do("click Quality Down", "click Settings Back", "click Save No");
            Assert.Contains("\"QualityIndex\": 2", File.ReadAllText(SaveFile));
            Assert.Equal("Medium", Text("Quality"));

            Relaunch();
            Assert.Equal("Medium", Text("Quality"));
            // After the restart the saved quality and its mipmap limit are in force before the
            // options panel is opened.
            Assert.Equal(1, QualitySettings.globalTextureMipmapLimit);
            // Toggling VSync alone is a change that makes leaving ask to save.
            Do("click Language Start", "click Options", "click VSync", "click Settings Back");
            Assert.True(Shown("Save Question"));
        }

        private static float Exposure()
        {
            // Fails the test if the brightness volume has no ColorAdjustments override, then reads
            // its post exposure.
            Assert.True(Program.Get<GraphicsSettings>("Graphics Settings").BrightnessVolume.TryGet(out ColorAdjustments c));
            return c.postExposure.value;
        }

        [Fact]
        public void SettingsAreSavedAndAppliedOnTheNextStartAskBeforeLeavingAndReset()
        {
            Launch();
            // On a fresh save VSync is off and vSyncCount is 0.
            Assert.False(Program.Get<Toggle>("VSync").isOn);
            Assert.Equal(0, QualitySettings.vSyncCount);
            Do("choose Language Dropdown 1", "choose Difficulty Dropdown 2", "click Language Start", "click Options",
                "click Quality Down", "click Texture Up", "click Anti Aliasing Up", "click Anti Aliasing Up", "click Screen Mode Up",
                "click VSync", "slide Brightness 2", "slide Volume 0.5", "slide Mouse Sensitivity 5");
            // Two Anti Aliasing Up clicks give 4x, checked before saving, so the change applies
            // live.
            Assert.Equal(4, QualitySettings.antiAliasing);
            // Escape acts like Settings Back: with unsaved changes it brings up the save question.
            Do("key Escape");
            Assert.True(Shown("Save Question"));
            Do("click Save Yes");
            Assert.True(Shown("Start"));

            Relaunch();
            Assert.Equal("Medium", Text("Quality"));
            // Medium alone gives a mipmap limit of 1, as the quality test shows, and Texture Up
            // raises it to 2.
            Assert.Equal(2, QualitySettings.globalTextureMipmapLimit);
            Assert.Equal(4, QualitySettings.antiAliasing);
            Assert.Equal(FullScreenMode.MaximizedWindow, Screen.fullScreenMode);
            Assert.True(Program.Get<Toggle>("VSync").isOn);
            Assert.Equal(1, QualitySettings.vSyncCount);
            Assert.Equal(2f, Exposure());
            Assert.Equal(0.5f, Program.Get<Slider>("Volume").value);
            Assert.Equal(5f, Program.Get<Slider>("Mouse Sensitivity").value);
            Assert.Equal(2, Program.Get<TMP_Dropdown>("Difficulty Dropdown").value);
            Assert.Equal(2, JsonSaveSystem.CurrentSettings.DifficultyIndex);

            // A brightness and volume change left without saving is discarded.
            Do("click Language Start", "click Options", "slide Brightness 0.5", "slide Volume 0.2", "click Settings Back");
            Assert.True(Shown("Save Question"));
            Do("click Save No");
            // Save No restores the live exposure and both sliders to the saved 2 and 0.5, and
            // CurrentSettings keeps those values.
            Assert.Equal(2f, Exposure());
            Assert.Equal(2f, Program.Get<Slider>("Brightness").value);
            Assert.Equal(2f, JsonSaveSystem.CurrentSettings.Exposure);
            Assert.Equal(0.5f, Program.Get<Slider>("Volume").value);
            Assert.Equal(0.5f, JsonSaveSystem.CurrentSettings.Volume);

            Do("click Options", "click Reset", "click Reset Yes");
            // One step lets the reset complete before the preference and the file are checked.
            EngineHost.Step();
            Assert.False(PlayerPrefs.HasKey("BrightnessPreference"));
            string save = File.ReadAllText(SaveFile);
            // Reset writes the default QualityIndex 3 with mipmap limit 0 and deletes the
            // brightness preference, but keeps Arabic as the language.
            Assert.Contains("\"QualityIndex\": 3", save);
            Assert.Contains("\"selectedLanguage\": \"Arabic\"", save);
            Assert.Equal(0, QualitySettings.globalTextureMipmapLimit);
        }
    }
}
