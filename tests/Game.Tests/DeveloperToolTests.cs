/*
 * Two tests for debug tools. The first builds a keypad teleporter with two points and a scare
 * picker wired to a seven-option dropdown, a cave sequence and a peeking-ghost trigger. It checks
 * that keypad digits move the player to the matching point, that a digit with no point leaves the
 * player where they are, and that the dropdown's value decides which scare JumpscareSpawn starts
 * and where the player goes. The second builds a chase tester and checks the delayed enemy spawn,
 * the Space, O and P keys, and a path line that follows the agent's path corners.
 */
using TMPro;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class DeveloperToolTests : GameTest
    {
        [Fact]
        public void KeypadTeleportsAndScareDropdownSpawnsItsScare()
        {
            // Sets the saved "Peek" preference before the house loads, so it is in place when the
            // components below start.
            PlayerPrefs.SetInt("Peek", 1);
            GameObject cave = null;
            PeekingKamla peek = null;
            ScareDebug scares = null;
            TMP_Dropdown dropdown = null;
            House house = House.Load(h =>
            {
                Scene.Make<TeleportDebug>("Teleport").With(("player", h.Player.gameObject), ("teleportPoints", new[] {
                    Scene.Make<Transform>("Hall", null, new Vector3(10, 1.1f, 0)), Scene.Make<Transform>("Kitchen", null, new Vector3(20, 1.1f, 0)) }));
                cave = Scene.Object("Cave Sequence");
                cave.SetActive(false);
                var peeker = Scene.Object("Peeking Kamla");
                peeker.AddComponent<Animator>();
                peek = ScareTests.Trigger<PeekingKamla>("Peek", new Vector3(0, 1, 20)).With(("peekingKamla", peeker)).Wire();
                dropdown = Scene.Make<TMP_Dropdown>("Scares");
                // TMP_Dropdown clamps value to the option count, so the seven blank options are
                // what let the later value of 4 stick; the option text is never read.
                for (int i = 0; i < 7; i++) dropdown.options.Add(new TMP_Dropdown.OptionData());
                scares = Scene.Make<ScareDebug>("Scare Debug").With(("dropdown", dropdown), ("player", h.Player.gameObject),
                    ("caveSequence", cave), ("kamlaPeek", peek.gameObject),
                    ("cavePos", Scene.Make<Transform>("Cave Spawn", null, new Vector3(-30, 1.1f, 0))),
                    ("peekPos", Scene.Make<Transform>("Peek Spawn", null, new Vector3(0, 1.1f, 14)))).Wire();
            });
            EngineHost.Run(0.5f);
            // Keypad2 selects the second teleport point (x = 20), and Keypad1 selects the first (x
            // = 10).
            EngineHost.Tap(KeyCode.Keypad2);
            EngineHost.Step();
            Assert.Equal(20f, house.Player.transform.position.x, 1);
            // There is no third point, so Keypad3 leaves the player at x = 20.
            EngineHost.Tap(KeyCode.Keypad3);
            EngineHost.Step();
            Assert.Equal(20f, house.Player.transform.position.x, 1);
            EngineHost.Tap(KeyCode.Keypad1);
            EngineHost.Step();
            Assert.Equal(10f, house.Player.transform.position.x, 1);

            // With the dropdown still at value 0, the spawned scare is the cave sequence: it is
            // switched on and the player is moved to the cave spawn at x = -30.
            scares.JumpscareSpawn();
            Assert.True(cave.activeSelf);
            Assert.Equal(-30f, house.Player.transform.position.x, 1);

            // The peek trigger's chance is 20 before the debug spawn and 100 after it.
            Assert.Equal(20, peek.ChancePercentage);
            dropdown.value = 4;
            scares.JumpscareSpawn();
            Assert.Equal(100, peek.ChancePercentage);
            // z = 14 is the peek spawn point set up above.
            Assert.Equal(14f, house.Player.transform.position.z, 1);
        }

        [Fact]
        public void ChaseTesterStartsChaseHidesAndReloadsAndPathIsDrawn()
        {
            ChaseTesting tester = null;
            House house = House.Load(h =>
            {
                h.Enemy.With(("enemySpawnPos", Scene.Make<Transform>("Kamla Spawn", null, new Vector3(0, 0, 20))));
                h.Enemy.gameObject.AddComponent<NavmeshPositionDebug>();
                tester = Scene.Make<ChaseTesting>("Chase Testing").With(("playerGameObject", h.Player.gameObject),
                    ("kamla", h.Enemy.gameObject), ("playerPos", Scene.Make<Transform>("Start", null, new Vector3(0, 1.1f, -5))));
            });
            // After one step the player has been placed at the start point (z = -5) and the ghost
            // is still inactive; it appears after about a second of simulated time.
            EngineHost.Step();
            Assert.Equal(-5f, house.Player.transform.position.z, 1);
            Assert.False(house.Enemy.gameObject.activeSelf);
            EngineHost.Run(1f);
            Assert.True(house.Enemy.gameObject.activeSelf);

            float speed = house.Player.speed;
            // Space starts the chase, and the player's speed is left unchanged.
            EngineHost.Tap(KeyCode.Space);
            EngineHost.Run(0.5f);
            Assert.Equal(Enemy.AIState.Chase, house.Enemy.CurrentState);
            Assert.Equal(speed, house.Player.speed);
            Assert.True(house.Enemy.gameObject.activeSelf);
            // The line drawn for the ghost has one vertex per corner of the agent's path, and at
            // least two.
            LineRenderer path = Object.FindObjectOfType<LineRenderer>();
            Assert.Equal(house.Agent.path.corners.Length, path.positionCount);
            Assert.True(path.positionCount >= 2);

            EngineHost.Tap(KeyCode.O);
            // O sends the player to hide; the loop steps up to 600 frames until hiding starts,
            // then checks that the hiding place is "Bed" and that mouse look is off.
            for (int i = 0; i < 600 && !house.Player.IsHiding; i++) EngineHost.Step();
            Assert.True(house.Player.IsHiding);
            Assert.Equal("Bed", house.Player.HiddenInObjectName);
            Assert.False(house.Look.enabled);

            // Left to walk to a point on its own, the agent arrives and its path line is cleared.
            house.Enemy.enabled = false;
            // A stopping distance of zero lets the agent reach the point one unit away and drop
            // its path, which should leave the line with no positions.
            house.Agent.stoppingDistance = 0f;
            house.Agent.SetDestination(house.Enemy.transform.position + new Vector3(1, 0, 0));
            EngineHost.Run(1f);
            Assert.False(house.Agent.hasPath);
            Assert.Equal(0, path.positionCount);

            // P reloads the setup: the old tester compares equal to null, as Unity destroyed
            // objects do, tester refers to a different live instance, and the player is no longer
            // hiding.
            ChaseTesting first = tester;
            EngineHost.Tap(KeyCode.P);
            EngineHost.Run(0.1f);
            Assert.True(first == null);
            Assert.True(tester != null && tester != first);
            Assert.False(house.Player.IsHiding);
        }
    }
}
