/*
 * Builds each scene of the game's flow inside a builder registered with EngineHost, loads it and
 * checks how it hands over to the next scene. The flow covered is story to outer area or house,
 * the outer-area door and gate through the loading screen, the house start panel, the end video to
 * the game-complete screen and menu, and the expiry check. Builders fill private fields through
 * Set before the first step. Expected texts come from English language data loaded once for the
 * class. Save state is checked in the save file on disk.
 */
using System;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Video;
using Xunit;

namespace Game.Tests
{
    /// <summary>From the story to the house, the level start and the ending, each scene built as it holds its pieces.</summary>
    public class LevelStartTests : GameTest
    {
        /// <summary>
        /// Loaded once and shared by every test, so the assertions compare against the same
        /// language texts the scenes show.
        /// </summary>
        private static readonly LanguageData English = MenuTests.Language("English");

        /// <summary>
        /// Registers the builder, loads the scene and steps once, so components have started when
        /// the test body begins.
        /// </summary>
        private static void Scene(string name, Action build)
        {
            EngineHost.AddScene(name, build);
            SceneManager.LoadScene(name);
            EngineHost.Step();
        }

        private static string Active => SceneManager.GetActiveScene().name;
        private static void Set(UnityEngine.Object target, string field, object value) => EngineHost.Set(target, field, value);

        /// <summary>
        /// Objects can start inactive, such as the fade and the loading screen, so a test can watch
        /// the code switch them on.
        /// </summary>
        private static GameObject Obj(string name = "Object", bool active = true)
        {
            var go = new GameObject { name = name };
            go.SetActive(active);
            return go;
        }

        private static Text Label() => Obj("Text").AddComponent<Text>();

        /// <summary>
        /// Gives the language manager English and Arabic data read from JSON files placed next to
        /// the test assembly.
        /// </summary>
        private static void Languages()
        {
            var languages = Obj("Language Manager").AddComponent<LanguageManager>();
            Set(languages, "allLanguageScriptables", new[] { "English", "Arabic" }.Select(n =>
                EngineHost.LoadAsset<LanguageScriptable>(Path.Combine(AppContext.BaseDirectory, "Languages", n + ".json"), n)).ToArray());
        }

        [Fact]
        public void StoryShowsPanelsWithSubtitlesSkipsOnlyOnceSeenThenLoadsTheLevel()
        {
            // One sprite and a 5 s gap are made for each English story text, so panel i shows from
            // 5i s.
            int panels = English.StoryPanelText.Count;
            Text subtitle = null;
            Image skip = null;
            Scene(GlobalConstants.STORYSCENE, () =>
            {
                Languages();
                var story = Obj("Story").AddComponent<StoryOfKamla>();
                story.gameObject.AddComponent<AudioSource>();
                var panel = Obj("Panel").AddComponent<Image>();
                panel.gameObject.AddComponent<Animator>();
                Set(story, "storyPanels", Enumerable.Range(0, panels).Select(_ => new Sprite()).ToList());
                Set(story, "durationBetweenPanels", Enumerable.Repeat(5f, panels).ToList());
                Set(story, "music", new AudioClip("Story", 60f));
                Set(story, "panel", panel);
                Set(story, "skipArrow", skip = Obj("Skip").AddComponent<Image>());
                Set(story, "subtitleText", subtitle = Label());
                Set(story, "loadingPanel", Obj("Loading"));
            });
            // On the first visit the skip arrow is hidden, and Space does nothing. At 2 s panel 0
            // still shows, and at 5.1 s panel 1 shows.
            Assert.Equal(English.StoryPanelText[0], subtitle.text);
            Assert.False(skip.gameObject.activeSelf);
            EngineHost.Tap(KeyCode.Space);
            EngineHost.Run(2f);
            Assert.Equal(English.StoryPanelText[0], subtitle.text);
            EngineHost.Run(3.1f);
            Assert.Equal(English.StoryPanelText[1], subtitle.text);
            // This run ends at 5(n-1)+0.1 s for n panels, so the last panel is showing. 6.5 s
            // later the story has ended, the outer area has loaded and IsStoryPlayed has been
            // saved.
            EngineHost.Run(5f * (panels - 2));
            Assert.Equal(English.StoryPanelText[panels - 1], subtitle.text);
            EngineHost.Run(6.5f);
            Assert.Equal(GlobalConstants.OUTERAREASCENE, Active);
            Assert.Contains("\"IsStoryPlayed\": true", File.ReadAllText(SaveFile));

            // With isContinueActive saved, the next visit shows the skip arrow. Space then goes
            // straight to the house within 1.2 s instead of the outer area.
            JsonSaveSystem.CurrentSettings.isContinueActive = true;
            JsonSaveSystem.SaveToJson();
            SceneManager.LoadScene(GlobalConstants.STORYSCENE);
            EngineHost.Step();
            Assert.True(skip.gameObject.activeSelf);
            EngineHost.Tap(KeyCode.Space);
            EngineHost.Run(1.2f);
            Assert.Equal(GlobalConstants.HAVELISCENE, Active);
        }

        [Fact]
        public void OuterAreaDoorAndGateSaveContinueAndLoadTheHouseThroughTheLoadingScreen()
        {
            GameObject loading = null;
            Text tip = null;
            DoorScriptCode gate = null;
            Scene(GlobalConstants.OUTERAREASCENE, () =>
            {
                Languages();
                var input = Obj("Input").AddComponent<PlayerInputManager>();
                // The player actions come from the PlayerControls input actions file copied next
                // to the test assembly.
                Set(input, "playerControls", InputActionAsset.FromJson(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Input", "PlayerControls.inputactions"))));
                var ui = Obj("UI Manager").AddComponent<UIManager>();
                GameObject crosshair = Obj("Crosshair");
                crosshair.AddComponent<Animator>();
                Set(ui, "crosshairObject", crosshair);
                Set(ui, "crossHairImg", crosshair.AddComponent<Image>());
                // Each of the four UI fields gets a Text object, so the UI manager has all four
                // objects to switch.
                foreach (string field in new[] { "text", "subtitleObject", "dialogueSubtitleObject", "soundSubtitleObject" })
                    Set(ui, field, Label().gameObject);

                // The player object carries the player tag and a CharacterController, and is
                // placed alongside the door's trigger collider.
                Obj("Player").AddComponent<CharacterController>().tag = GlobalConstants.TAG_PLAYER;
                var door = Obj("Door").AddComponent<OuterAreaDoor>();
                door.gameObject.AddComponent<BoxCollider>().isTrigger = true;
                // The door and the gate share one inactive fade object and one loading screen.
                GameObject fade = Obj("Fade Out", false);
                fade.AddComponent<UnityEngine.Playables.PlayableDirector>();
                Set(door, "fadeOut", fade);

                var loader = Obj("Async Loader").AddComponent<AsyncLoader>();
                loading = Obj("Loading Screen", false);
                Set(loader, "loadingScreen", loading);
                Set(loader, "mainMenu", Obj("HUD"));
                var screen = Obj("Loading").AddComponent<LoadingScreen>();
                Set(screen, "loadingBackground", new[] { new Sprite() });
                tip = Label();
                tip.transform.SetParent(loading.transform);
                Set(screen, "loadingScreenText", tip);
                Set(screen, "loadingText", Label());
                Set(screen, "loadingScreenBackgroundImage", Obj().AddComponent<Image>());
                Set(screen, "asyncLoader", loader);
                Set(screen, "menuDisable", Obj("Player HUD"));
                Set(door, "loadingScreen", screen);

                var game = Obj("Game Manager").AddComponent<GameManager>();
                game.EnemyRef = Obj("Kamla", false).AddComponent<Enemy>();
                game.Player = Obj("Player Body", false).AddComponent<PlayerMovement>();
                gate = Obj("Main Gate").AddComponent<DoorScriptCode>();
                gate.isGateOfOuterArea = true;
                foreach (string field in new[] { "leftHinge", "rightHinge", "leftDoor", "rightDoor" }) Set(gate, field, Obj(field));
                Set(gate, "fadeOut", fade);
                Set(gate, "loadingScreen", screen);
            });
            // A tap on E at the door sets isContinueActive and saves it at once. At 1.3 s the
            // loading screen is on with one of the English tips. 3 s later the house scene is
            // active.
            EngineHost.Step();
            EngineHost.Tap(KeyCode.E);
            EngineHost.Step();
            Assert.True(JsonSaveSystem.CurrentSettings.isContinueActive);
            Assert.Contains("\"isContinueActive\": true", File.ReadAllText(SaveFile));
            EngineHost.Run(1.3f);
            Assert.True(loading.activeSelf);
            Assert.Contains(tip.text, English.Tips);
            EngineHost.Run(3f);
            Assert.Equal(GlobalConstants.HAVELISCENE, Active);

            // The second pass clears the flag, reloads the outer area and opens the gate directly.
            // Within 4.4 s the house has loaded and the flag has been saved as true again.
            JsonSaveSystem.CurrentSettings.isContinueActive = false;
            JsonSaveSystem.SaveToJson();
            SceneManager.LoadScene(GlobalConstants.OUTERAREASCENE);
            EngineHost.Step();
            gate.DoorOpen();
            EngineHost.Run(4.4f);
            Assert.Equal(GlobalConstants.HAVELISCENE, Active);
            Assert.Contains("\"isContinueActive\": true", File.ReadAllText(SaveFile));
        }

        [Fact]
        public void StartPanelFreezesTimeUntilContinueThenControlsAndObjectiveShow()
        {
            GameObject objective = null;
            Text objectiveText = null, notification = null, interact = null;
            StartPanel start = null;
            PauseMenuAndRecipeManager pause = null;
            Scene(GlobalConstants.HAVELISCENE, () =>
            {
                Languages();
                var game = Obj("Game Manager").AddComponent<GameManager>();
                // The pause menu's own object stays off here; only its lock is read.
                pause = Obj("Pause Menu", false).AddComponent<PauseMenuAndRecipeManager>();
                var panel = Obj("Objective Panel").AddComponent<ObjectivePanel>();
                panel.gameObject.AddComponent<Animator>();
                Set(panel, "objectiveHeading", Label());
                Set(panel, "notificationText", notification = Label());
                game.Panel = panel;

                start = Obj("Start Panel").AddComponent<StartPanel>();
                Set(start, "pauseMenu", pause);
                Set(start, "objectivePanel", objective = Obj("Objective"));
                Set(start, "objectiveText", objectiveText = Label());

                var controls = Obj("Starting Controls").AddComponent<StartingControls>();
                var anim = controls.gameObject.AddComponent<Animation>();
                anim.clip = new AnimationClip("Controls", 4f);
                Set(controls, "anim", anim);
                Set(controls, "interactText", interact = Label());
                foreach (string field in new[] { "pauseMenuText", "moveText", "lookText" }) Set(controls, field, Label());
            });
            // After 0.2 s the objective shows the English objective, time is frozen, the pause
            // menu is locked and the controls show the interact text.
            EngineHost.Run(0.2f);
            Assert.True(objective.activeSelf);
            Assert.Equal(English.Objective, objectiveText.text);
            Assert.Equal(0f, Time.timeScale);
            Assert.True(pause.MenuLocked);
            Assert.Equal(English.InteractE, interact.text);
            // With time frozen, 5 more seconds pass without any objective notification.
            EngineHost.Run(5f);
            Assert.Equal("", notification.text);

            // Continue hides the objective, restores time and unlocks the pause menu. At 4.1 s,
            // just over the 4 s length of the controls clip, the notification reads FindKamla.
            start.ContinueButton();
            Assert.False(objective.activeSelf);
            Assert.Equal(1f, Time.timeScale);
            Assert.False(pause.MenuLocked);
            EngineHost.Run(4.1f);
            Assert.Equal(English.FindKamla, notification.text);
        }

        [Fact]
        public void EndPlaysTheClipForTheQualityThenGameCompleteShowsTheBestTimeAndUnlocksNightmare()
        {
            var medium = new VideoClip("End Medium", 30);
            VideoPlayer player = null;
            GameObject nightmare = null;
            TMP_Text timer = null;
            GameCompleteManager complete = null;
            // The game-complete scene is only registered here. It is loaded later, by the end
            // scene.
            EngineHost.AddScene(GlobalConstants.GAMECOMPLETESCENE, () =>
            {
                Languages();
                complete = Obj("Game Complete").AddComponent<GameCompleteManager>();
                foreach (string field in new[] { "credits", "thanksForPlaying", "quit", "backToMenu", "nightmareMode", "wantToQuitText", "yesText", "noText" })
                    Set(complete, field, Label());
                foreach (string field in new[] { "creditCanvas", "endCanvas", "quitCanvas", "loadingScreen" }) Set(complete, field, Obj(field));
                Set(complete, "audioSource", Obj().AddComponent<AudioSource>());
                Set(complete, "menuBackgroundPrefabs", new[] { Obj("Background", false) });
                Set(complete, "menuLevelName", GlobalConstants.MENU);
                Set(complete, "nightmareModeButton", nightmare = Obj("Nightmare Button"));
                Set(complete, "timerText", timer = Obj("Timer").AddComponent<TMP_Text>());
            });
            JsonSaveSystem.SaveToJson();
            JsonSaveSystem.CurrentSettings.QualityIndex = 2;
            // 3725 s is 3600 + 120 + 5, which the screen shows as 01H : 02M : 05S.
            JsonSaveSystem.CurrentSettings.NormalModeTimer = 3725f;
            // With this flag set, the game-complete screen is expected to show the nightmare
            // button and to save nightmare mode as unlocked.
            JsonSaveSystem.CurrentSettings.isUndergroundUnlocked = true;
            JsonSaveSystem.SaveToJson();
            Scene("End", () =>
            {
                var end = Obj("End").AddComponent<EndOfKamla>();
                Set(end, "vidPlayer", player = Obj("Video").AddComponent<VideoPlayer>());
                Set(end, "videoClip", new VideoClip("End", 10));
                Set(end, "endClipLow", new VideoClip("End Low", 20));
                Set(end, "endClipMedium", medium);
                Set(end, "endClipHigh", new VideoClip("End High", 40));
            });
            // QualityIndex 2 gives the player the 30 s medium clip. At 29.5 s the End scene is
            // still active, and by 30.5 s the game-complete scene has loaded.
            Assert.Same(medium, player.clip);
            EngineHost.Run(29.5f);
            Assert.Equal("End", Active);
            EngineHost.Run(1f);
            Assert.Equal(GlobalConstants.GAMECOMPLETESCENE, Active);
            EngineHost.Step();
            Assert.Equal("Best Completion Time: 01H : 02M : 05S", timer.text);
            Assert.True(nightmare.activeSelf);
            string save = File.ReadAllText(SaveFile);
            Assert.Contains("\"IsNightmareModeUnlocked\": true", save);
            Assert.Contains("\"IsStoryPlayed\": true", save);

            // Back to menu loads the scene named by menuLevelName.
            complete.BackToMenuButton();
            EngineHost.Step();
            Assert.Equal(GlobalConstants.MENU, Active);
        }

        [Fact]
        public void ExpiryCheckQuitsWhenOfflineOrAfterThe18th()
        {
            // With reachability left at its initial value, the first step already calls quit.
            Obj("Backdoor").AddComponent<Backdoor>();
            EngineHost.Step();
            Assert.True(EngineHost.QuitCalled);

            EngineHost.Reset();
            Application.internetReachability = (NetworkReachability)2; // Unity's ReachableViaLocalAreaNetwork
            Obj("Backdoor").AddComponent<Backdoor>();
            EngineHost.Step();
            // Once the network is reachable, quitting depends only on whether today's day of the
            // month is past 18.
            Assert.Equal(DateTime.Now.Day > 18, EngineHost.QuitCalled);
        }
    }
}
