/*
 * Exercises the first-person controller through simulated keys and mouse deltas. It covers
 * walking, sprinting with stamina drain and delayed refill, and mouse look scaled by sensitivity,
 * including a sensitivity read from the save at level start. It also covers input that survives a
 * scene load and the scare stun with its sprint hint. Each test loads a House and runs the host in
 * timed slices, comparing positions and stamina with values captured just before. Playing reads
 * Animation's non-public isPlaying property by reflection.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class PlayerTests : GameTest
    {
        [Fact]
        public void WalkSprintAndLook()
        {
            House house = House.Load();
            EngineHost.Run(0.5f);
            Vector3 start = house.Player.transform.position;

            EngineHost.Press(KeyCode.W);
            EngineHost.Run(0.5f);
            // After 0.5 s of W the player must have covered more than 1 unit along z, with stamina
            // still at 100.
            float walked = house.Player.transform.position.z - start.z;
            Assert.True(walked > 1f, "walked " + walked);
            Assert.Equal(100f, house.Stamina.Stamina);

            EngineHost.Press(KeyCode.LeftShift);
            float before = house.Player.transform.position.z;
            EngineHost.Run(0.5f);
            // With Shift held, the next 0.5 s must cover more than the walk did, and both the
            // stamina value and its slider fall below 100.
            Assert.True(house.Player.transform.position.z - before > walked, "sprinted " + (house.Player.transform.position.z - before));
            Assert.True(house.Stamina.Stamina < 100f);
            Assert.True(house.StaminaSlider.value < 100f);

            EngineHost.Release(KeyCode.LeftShift);
            EngineHost.Release(KeyCode.W);
            float drained = house.Stamina.Stamina;
            // Six idle seconds, well past the refill wait, must raise stamina.
            EngineHost.Run(6f);
            Assert.True(house.Stamina.Stamina > drained);

            float yaw = house.Player.transform.eulerAngles.y;
            house.Look.MouseSensitivity = 2f;
            EngineHost.MouseDelta(new Vector2(10, 0));
            EngineHost.Step();
            // A delta of 10 at sensitivity 2 turns the yaw by 20 degrees in one step, checked to
            // one decimal place.
            Assert.Equal(yaw + 20f, house.Player.transform.eulerAngles.y, 1);
        }
    
        [Fact]
        public void SavedMouseSensitivityTurnsTheCameraFromTheLevelStart()
        {
            // The sensitivity of 6 is in the file before the house loads, so the level has to read
            // it at start.
            JsonSaveSystem.LoadFromJson();
            JsonSaveSystem.CurrentSettings.MouseSensitivity = 6f;
            JsonSaveSystem.SaveToJson();
            House house = House.Load(h =>
            {
                // The pause menu's settings, their sensitivity slider wired as the scene wires it.
                var settings = Scene.Make<GraphicsSettings>("Settings").With(("pauseMenu", Hud.Build(h).Pause)).Wire();
                // The slider gets a 0.1 to 10 range and the MouseAdjust listener, so the saved 6
                // lies inside its range.
                settings.MouseSlider.With(("m_MinValue", 0.1f), ("m_MaxValue", 10f)).onValueChanged.AddListener(settings.MouseAdjust);
            });
            float yaw = house.Player.transform.eulerAngles.y;
            EngineHost.MouseDelta(new Vector2(10, 0));
            EngineHost.Step();
            // A delta of 10 gives 60 degrees, 10 times the saved 6, without the slider being
            // touched.
            Assert.Equal(yaw + 60f, house.Player.transform.eulerAngles.y, 1);
        }

        [Fact]
        public void StaminaWaitsTwoSecondsAfterEachSprint()
        {
            House house = House.Load();
            EngineHost.Run(0.5f);
            EngineHost.Press(KeyCode.W);
            void Sprint()
            {
                EngineHost.Press(KeyCode.LeftShift);
                EngineHost.Run(0.3f);
                EngineHost.Release(KeyCode.LeftShift);
            }
            Sprint();
            // 2.5 s lets the first sprint's wait run out before the second sprint.
            EngineHost.Run(2.5f);
            Sprint();
            float drained = house.Stamina.Stamina;
            // Stamina holds for 1.8 s and has risen by 2.3 s, so the refill starts between those
            // times after the sprint ends.
            EngineHost.Run(1.8f);
            Assert.Equal(drained, house.Stamina.Stamina);
            EngineHost.Run(0.5f);
            Assert.True(house.Stamina.Stamina > drained);

            // A bar switched off during the wait (as the item panel hides it) still refills.
            Sprint();
            EngineHost.Run(0.5f);
            // The bar is switched off and on 0.5 s into the wait; 2.5 s later it must still have
            // refilled.
            house.Stamina.gameObject.SetActive(false);
            house.Stamina.gameObject.SetActive(true);
            drained = house.Stamina.Stamina;
            EngineHost.Run(2.5f);
            Assert.True(house.Stamina.Stamina > drained);
        }

        [Fact]
        public void InputSurvivesTheNextSceneLoad()
        {
            InputActionAsset controls = Scene.Controls();
            // The same controls asset goes to the loader scene's manager and the house's manager;
            // walking must still move the player more than 1 unit.
            Scene.Load("Loader", () => Scene.Make<PlayerInputManager>("Input Manager").With(("playerControls", controls)));
            House house = House.Load(h => h.InputManager.With(("playerControls", controls)));
            EngineHost.Run(0.5f);
            float z = house.Player.transform.position.z;

            EngineHost.Press(KeyCode.W);
            EngineHost.Run(0.5f);
            Assert.True(house.Player.transform.position.z > z + 1f);
        }

        [Fact]
        public void ScareStunWearsOffAndFirstChaseShowsSprintHint()
        {
            GameObject ghost = null;
            Animation hint = null;
            House house = House.Load(h =>
            {
                ghost = Scene.Object("Peeking Kamla");
                // The ghost waits at z 30, and the peek trigger spans z 3 to 5 in front of the
                // player.
                ghost.transform.position = new Vector3(0, 2, 30);
                ghost.AddComponent<Animator>();
                Scene.Box("Peek Trigger", new Vector3(0, 1, 4), new Vector3(4, 4, 2), trigger: true).gameObject.AddComponent<PeekingKamla>()
                    .With(("peekingKamla", ghost), ("leftPeek", new AnimationClip("Left Peek", 1f))).Wire();
                hint = Scene.Make<Animation>("Sprint Hint");
                hint.clip = new AnimationClip("Sprint Hint", 2f);
                SprintPanel panel = hint.gameObject.AddComponent<SprintPanel>().With(("anim", hint), ("sprint", Scene.Make<Text>("Sprint Text")));
                Transform spawn = Scene.Object("Kamla Spawn").transform;
                spawn.position = new Vector3(60, 0, 60);
                Transform eyes = Scene.Object("Kamla Eyes", h.Enemy.transform).transform;
                eyes.localPosition = new Vector3(0, 0.5f, 0);
                // The enemy's eyes sit half a unit above it and its spawn is far off at (60, 0,
                // 60).
                h.Enemy.With(("sprintPanel", panel), ("enemySpawnPos", spawn), ("raycastTurret", eyes));
                h.Player.Lives = 3;
            });
            EngineHost.Press(KeyCode.W);
            // One second of walking carries the player into the peek trigger, which shows the
            // ghost and sets both stun flags.
            EngineHost.Run(1f);
            EngineHost.Release(KeyCode.W);
            Assert.True(ghost.activeSelf);
            Assert.True(house.Player.IsStun);
            Assert.True(house.Player.DisableSprinting);
            EngineHost.Run(0.5f);
            // Half a second later speed is below 9. After 3 s more both flags have cleared and
            // speed is at least 12.
            Assert.True(house.Player.speed < 9f, "stunned speed " + house.Player.speed);
            EngineHost.Run(3f);
            Assert.False(house.Player.IsStun);
            Assert.False(house.Player.DisableSprinting);
            Assert.True(house.Player.speed >= 12f);

            // The hint has not played yet. Putting the enemy 4 units ahead of the player starts a
            // chase within 0.2 s, and this first chase plays the hint.
            Assert.False(Playing(hint));
            house.Enemy.transform.position = house.Player.transform.position + new Vector3(0, 0, 4);
            EngineHost.Run(0.2f);
            Assert.True(house.Enemy.IsChasing);
            Assert.True(Playing(hint));
        }

        // The stand-in keeps whether a legacy animation plays to itself; the hint is that animation.
        private static bool Playing(Animation a) =>
            (bool)typeof(Animation).GetProperty("isPlaying", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(a);
    }
}
