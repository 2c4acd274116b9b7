/*
 * Tests the underground route: stairs that teleport the player between the cave and the cellar
 * door, and the cellar room, where a stone thrown through a window decides whether the humming
 * ghost kills. Load builds the cellar in one House.Load callback and returns handles in a Cellar,
 * so both cellar tests start from the same scene. Each test places the player with Kit.Stand,
 * presses E with Kit.E and advances time with Run.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class UndergroundTests : GameTest
    {
        [Fact]
        public void CaveStairsTakeThePlayerUpAndTheHouseDoorBackDown()
        {
            Text prompt = null;
            House h = House.Load(h =>
            {
                prompt = Kit.Hud(h);
                // Each stair is a 1×1×1 outlined box with an exit point and a fade object holding
                // a 1 s clip. With sets the player and those props, and Wire fills the script's
                // other empty engine fields.
                CaveStairsScript Stairs(string name, float x, Vector3 to)
                {
                    BoxCollider door = Scene.Box(name, Kit.At(x, 5), new Vector3(1, 1, 1));
                    door.gameObject.AddComponent<Outline>();
                    Transform point = Scene.Object(name + " Exit").transform;
                    point.position = to;
                    Animation fade = Scene.Make<Animation>(name + " Fade").With(("m_Animation", new AnimationClip("Fade", 1f)));
                    return door.gameObject.AddComponent<CaveStairsScript>().With(("player", h.Player.gameObject), ("teleportPoint", point),
                        ("fadeObject", fade.gameObject)).Wire();
                }
                CaveStairsScript houseDoor = Stairs("Cellar Door", 0, new Vector3(30, 1, 3)).With(("isAboveDoor", true));
                // A 3×3×8 trigger is added to the cellar door's own object, next to its solid
                // 1×1×1 box.
                BoxCollider landing = houseDoor.gameObject.AddComponent<BoxCollider>();
                (landing.isTrigger, landing.size) = (true, new Vector3(3, 3, 8));
                // The cave stairs hold a reference to the cellar door, and using them unlocks it,
                // as the steps below show.
                Stairs("Cave Stairs", 30, new Vector3(0, 1, 3)).With(("isCaveDoor", true), ("aboveDoorReference", houseDoor));
            });

            // From the house the cellar door is locked from below.
            Kit.Stand(h, 0, 3, Kit.At(0, 5));
            Kit.E();
            // Using the cellar door from the house side only shows the locked text.
            Assert.Equal("Locked from below", prompt.text);

            // The cave stairs bring the player up to the cellar door and unlock it; it then takes them back down.
            Kit.Stand(h, 30, 3, Kit.At(30, 5));
            Kit.E();
            EngineHost.Run(0.5f);
            // Half a second after E at the cave stairs, the player is at their exit (0, 1, 3)
            // beside the cellar door; the cellar door then sends them to (30, 1, 3).
            Assert.Equal(new Vector3(0, 1, 3), h.Player.transform.position);
            EngineHost.Run(0.5f);
            Kit.E();
            EngineHost.Run(0.5f);
            Assert.Equal(new Vector3(30, 1, 3), h.Player.transform.position);
        }

        /// <summary>
        /// Handles to the objects the cellar tests move or assert on, filled inside the Load
        /// callback.
        /// </summary>
        private sealed class Cellar
        {
            public House House;
            public Window Window;
            public GameObject Humming, Bell, RockIcon, Runner;
        }

        /// <summary>The underground room: the humming ghost past the metal door, a rock, and the window with the bell outside.</summary>
        private static Cellar Load()
        {
            var c = new Cellar();
            c.House = House.Load(h =>
            {
                Kit.Hud(h);
                c.RockIcon = Scene.Make<Image>("Rock Icon").gameObject;
                // The rock icon starts hidden; it shows while the rock is carried.
                c.RockIcon.SetActive(false);
                BoxCollider rock = Scene.Box("Rock", Kit.At(0, 2), new Vector3(0.3f, 0.3f, 0.3f));
                rock.gameObject.AddComponent<Outline>();
                rock.gameObject.AddComponent<Rock>().With(("rockIconCanvas", c.RockIcon));
                c.Bell = Scene.Make<Animation>("Distant Bell").gameObject;
                c.Window = Scene.Box("Window", new Vector3(10, 1, 5), new Vector3(3, 3, 3), trigger: true).gameObject.AddComponent<Window>()
                    .With(("bell", c.Bell), ("rockIconCanvas", c.RockIcon));
                var metalDoor = Scene.Box("Metal Door", new Vector3(20, 1, 5), new Vector3(3, 3, 3), trigger: true).gameObject.AddComponent<MetalDoor>();
                metalDoor.gameObject.AddComponent<Animation>();
                // The kill line at z = 12 is 6 wide and 1 deep and lies between the metal door at
                // z = 5 and the humming ghost at z = 20.
                var killLine = Scene.Box("Kill Line", new Vector3(20, 1, 12), new Vector3(6, 3, 1), trigger: true).gameObject.AddComponent<KillCollider>();
                c.Runner = Scene.Object("Running Kamla");
                // The running ghost starts inactive; the throw test asserts that it becomes
                // active.
                c.Runner.SetActive(false);
                c.Humming = Scene.Make<Animator>("Humming Kamla", null, new Vector3(20, 0, 20)).gameObject;
                c.Humming.AddComponent<AudioSource>();
                c.Humming.AddComponent<HummingKamlaa>().With(("metalDoor", metalDoor), ("window", c.Window), ("killCollider", killLine),
                    ("kamlaActivator", c.Runner), ("bell", c.Bell)).Wire();
                // FlowManager is built inactive so its own update methods don't run, while h.Game
                // still holds it as flowManager.
                var flow = Scene.Make<FlowManager>("Flow Manager").With(("kamlaGameObject", h.Enemy.gameObject)).Wire();
                flow.gameObject.SetActive(false);
                h.Game.With(("flowManager", flow));
            });
            return c;
        }

        [Fact]
        public void StoneThrownAtTheWindowSendsTheHummingGhostAway()
        {
            Cellar c = Load();
            House h = c.House;
            // The house's ghost starts inactive, and the stone path makes it active later in this
            // test.
            Assert.False(h.Enemy.gameObject.activeSelf);

            // At the window without a stone there is only a hint; with the rock, E throws it and rings the bell outside.
            Kit.Stand(h, 10, 5, Kit.At(10, 8));
            Kit.E();
            // Without the rock the window only gives a hint, so IsStoneThrown stays false.
            Assert.False(c.Window.IsStoneThrown);
            Kit.Stand(h, 0, 1, Kit.At(0, 2));
            Kit.E();
            Assert.True(c.RockIcon.activeSelf);
            Kit.Stand(h, 10, 5, Kit.At(10, 8));
            Kit.E();
            Assert.True(c.Window.IsStoneThrown);
            Assert.False(c.RockIcon.activeSelf);
            EngineHost.Run(1.2f);
            // 1.2 s after the throw, the running ghost object is active.
            Assert.True(c.Runner.activeSelf);

            // Through the metal door and past her spot, the way is clear: she and the bell are gone and the ghost waits in the cave.
            Kit.Stand(h, 20, 5, Kit.At(20, 8));
            Kit.E();
            // The walk goes from the metal door through the kill line to z = 20. With the stone
            // thrown, the humming ghost and the bell are gone, the enemy is active, and the player
            // keeps all 3 lives.
            Kit.Stand(h, 20, 12, Kit.At(20, 20));
            Assert.False(c.Humming.activeSelf);
            Assert.False(c.Bell.activeSelf);
            Assert.True(h.Enemy.gameObject.activeSelf);
            Assert.Equal(3, h.Player.Lives);
        }

        [Fact]
        public void WithoutTheStoneTheHummingGhostKills()
        {
            Cellar c = Load();
            House h = c.House;
            Kit.Stand(h, 20, 5, Kit.At(20, 8));
            Kit.E();
            Kit.Stand(h, 20, 12, Kit.At(20, 20));
            EngineHost.Run(1.2f);
            // Without the throw, the same walk costs one life, taking the player from 3 to 2.
            Assert.Equal(2, h.Player.Lives);
        }
    }
}
