/*
 * Checks the HUD's timed behaviour: typed and timed subtitles, the animator flags of the
 * notification pop-out and the objective panel, a settings field bound to player speed, and the
 * pause menu with its labels and scene exit. Each test loads a house with the HUD built inside the
 * load callback. It steps once so components start, then drives time with EngineHost.Run and keys
 * with Tap, Press and Release.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    public class HudTests : GameTest
    {
        [Fact]
        public void SubtitleNotificationObjectiveAndTuningPanel()
        {
            Hud hud = null;
            TMP_InputField speedField = null;
            House house = House.Load(h =>
            {
                hud = Hud.Build(h);
                speedField = Scene.Make<TMP_InputField>("Player Speed Field");
                // The UIElement binds this input field to the settings. The test later expects the
                // player's speed to follow what is typed into it.
                speedField.gameObject.AddComponent<UIElement>().With(("text", 1), ("tmptext", speedField));
            });
            // One step lets the scene's components run their start-up before any HUD call is made.
            EngineHost.Step();

            // The dialogue is typed out over time. At 0.1 s the text starts with "Who" but is
            // incomplete. At 1.1 s it is complete. At 2.1 s, past the 2 s duration, the object is
            // off.
            house.UI.DialogueSubtitleActivate("Who is there?", 2f);
            EngineHost.Run(0.1f);
            Assert.True(hud.Dialogue.gameObject.activeSelf);
            Assert.StartsWith("Who", hud.Dialogue.text);
            Assert.NotEqual("Who is there?", hud.Dialogue.text);
            EngineHost.Run(1f);
            Assert.Equal("Who is there?", hud.Dialogue.text);
            EngineHost.Run(1f);
            Assert.False(hud.Dialogue.gameObject.activeSelf);
            // A plain subtitle and a dialogue are shown together. Deactivating the dialogue with
            // its own text hides it at once and leaves a single space, while the plain subtitle
            // keeps showing.
            house.UI.SubtitleActivate("A door creaks", 3f);
            house.UI.DialogueSubtitleActivate("Go away", 5f);
            EngineHost.Run(0.5f);
            house.UI.DialogueSubtitleDeactivate("Go away", 5f);
            Assert.False(hud.Dialogue.gameObject.activeSelf);
            Assert.Equal(" ", hud.Dialogue.text);
            Assert.Equal("A door creaks", hud.Subtitle.text);
            Assert.True(hud.Subtitle.gameObject.activeSelf);

            // The pop-out starts revealing at once with the text on its child. At 2.1 s, just past
            // the 2 s duration, IsRevealing turns off and IsFading turns on.
            hud.Notification.NotificationPop("Cabinet key collected", 2f);
            Animator pop = hud.Notification.GetComponent<Animator>();
            Assert.Equal("Cabinet key collected", hud.Notification.GetComponentInChildren<UnityEngine.UI.Text>().text);
            Assert.True(Hud.Bool(pop, "IsRevealing"));
            EngineHost.Run(2.1f);
            Assert.True(Hud.Bool(pop, "IsFading"));
            Assert.False(Hud.Bool(pop, "IsRevealing"));

            // The objective panel follows the same pattern. isActivatingPanel is set at once, and
            // isDeactivatingPanel is set once its 3 s have passed.
            hud.Objective.ObjectivePanelActivate("Find the key", 3f);
            Animator panel = hud.Objective.GetComponent<Animator>();
            Assert.True(Hud.Bool(panel, "isActivatingPanel"));
            // notificationText is private, so it is read through reflection.
            Assert.Equal("Find the key", ((UnityEngine.UI.Text)typeof(ObjectivePanel).GetField("notificationText",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(hud.Objective)).text);
            EngineHost.Run(3.1f);
            Assert.True(Hud.Bool(panel, "isDeactivatingPanel"));

            // After the first step the field shows 12. Typing 5 sets the player speed, and
            // SaveSettings writes 5 to PlayerPrefs. Typing 9 and then calling LoadSettings brings
            // back the saved 5, so loading overrides an edit that was never saved.
            Assert.Equal("12", speedField.text);
            speedField.text = "5";
            EngineHost.Step();
            Assert.Equal(5f, house.Player.speed);
            house.UI.SaveSettings();
            Assert.Equal(5f, PlayerPrefs.GetFloat("PlayerSpeed"));
            speedField.text = "9";
            EngineHost.Step();
            house.UI.LoadSettings();
            Assert.Equal(5f, house.Player.speed);
        }

        /// <summary>
        /// The first subtitles run 2 s but are replaced at 1.5 s by ones lasting 3 s. At 2.5 s both
        /// are still on, although the first timer would have ended at 2 s. At 4.6 s, past 1.5 + 3,
        /// both are off.
        /// </summary>
        [Fact]
        public void ANewerSubtitleStaysItsFullTime()
        {
            Hud hud = null;
            House house = House.Load(h => hud = Hud.Build(h));
            EngineHost.Step();
            house.UI.SubtitleActivate("A door creaks", 2f);
            house.UI.SoundSubtitleActivate("[Door creaks]", 2f);
            EngineHost.Run(1.5f);
            house.UI.SubtitleActivate("Footsteps upstairs", 3f);
            house.UI.SoundSubtitleActivate("[Footsteps]", 3f);
            EngineHost.Run(1f);
            Assert.True(hud.Subtitle.gameObject.activeSelf);
            Assert.True(hud.SoundSubtitle.gameObject.activeSelf);
            Assert.Equal("[Footsteps]", hud.SoundSubtitle.text);
            EngineHost.Run(2.1f);
            Assert.False(hud.Subtitle.gameObject.activeSelf);
            Assert.False(hud.SoundSubtitle.gameObject.activeSelf);
        }

        /// <summary>
        /// The ItemManager is added to the scene alongside the HUD before the pause menu is opened.
        /// </summary>
        [Fact]
        public void PauseFreezesShowsLivesAndGoesBackToMenu()
        {
            Hud hud = null;
            House house = House.Load(h =>
            {
                hud = Hud.Build(h);
                Scene.Make<ItemManager>("Item Manager").Wire();
            });
            EngineHost.Step();

            // One Escape tap and one step open the canvas, stop time and audio, and unlock the
            // cursor. The labels show 1 life, 0 of 8 dolls and the objective heading.
            EngineHost.Tap(KeyCode.Escape);
            EngineHost.Step();
            Assert.True(hud.PauseCanvas.activeSelf);
            Assert.Equal(0f, Time.timeScale);
            Assert.True(AudioListener.pause);
            Assert.Equal(CursorLockMode.None, Cursor.lockState);
            Assert.Equal("Lives Remaining = 1", hud.PauseText("livesText"));
            Assert.Equal("Cursed Dolls = 0/8", hud.PauseText("collectibleText"));
            Assert.Equal("Objective", hud.PauseText("objectiveHeadingText"));
            Vector3 at = house.Player.transform.position;
            // With timeScale at 0, holding W for 0.5 s leaves the player's z position unchanged.
            EngineHost.Press(KeyCode.W);
            EngineHost.Run(0.5f);
            EngineHost.Release(KeyCode.W);
            Assert.Equal(at.z, house.Player.transform.position.z);

            // A second Escape reverses each effect: time back to 1, audio resumed and the cursor
            // locked again.
            EngineHost.Tap(KeyCode.Escape);
            EngineHost.Step();
            Assert.False(hud.PauseCanvas.activeSelf);
            Assert.Equal(1f, Time.timeScale);
            Assert.False(AudioListener.pause);
            Assert.Equal(CursorLockMode.Locked, Cursor.lockState);

            // Escape on two frames in a row: open, then closed again.
            EngineHost.Tap(KeyCode.Escape);
            EngineHost.Step();
            Assert.True(hud.PauseCanvas.activeSelf);
            EngineHost.Tap(KeyCode.Escape);
            EngineHost.Step();
            Assert.False(hud.PauseCanvas.activeSelf);

            // The menu is opened before MenuLoader is called. After one step the Menu scene is
            // active and audio is no longer paused.
            EngineHost.Tap(KeyCode.Escape);
            EngineHost.Step();
            hud.Pause.MenuLoader();
            EngineHost.Step();
            Assert.Equal("Menu", SceneManager.GetActiveScene().name);
            Assert.False(AudioListener.pause);
        }
    }
}
