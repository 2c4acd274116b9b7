/*
 * Tests hiding in a cupboard: losing a chase by hiding, being found when the ghost is in the same
 * room, and a fallen cupboard that can no longer be used. Load builds the haunted house with the
 * level flow, a hiding-room trigger and the cupboard, storing the cupboard and its points in
 * fields the tests read. HideFromAChaseAt needs a house from Load: it brings the ghost, waits for
 * a chase and presses E to hide.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Playables;
using Xunit;

namespace Game.Tests
{
    public class HidingTests : GameTest
    {
        /// <summary>
        /// These are set inside Load's build step and hold only after Load has run for the current
        /// test.
        /// </summary>
        private TPScript cupboard;
        private Transform inside, front, respawn;

        /// <summary>
        /// The house with a cupboard just ahead of the player in a hiding room (z -4..4); the player comes out
        /// in front of it and a chase that loses the player searches outside the room. The ghost gets its
        /// collider, and comes (one item placed) when the test calls it.
        /// </summary>
        private House Load() => GhostTests.Haunted(new Vector3(0, 0, 30), h =>
        {
            FlowTests.Flow(h, new List<GameObject>());
            h.UI.With(("FadeInObject", Scene.Make<PlayableDirector>("Fade In").gameObject));
            // Every spawn point is the same respawn, so the player lands at (5, 1.1, 5) whichever
            // one is picked.
            respawn = Scene.Make<Transform>("Respawn", null, new Vector3(5, 1.1f, 5));
            h.Player.With(("spawnPointsForPlayer", new[] { respawn, respawn, respawn }));
            // The ghost's body is a 0.8 by 2 by 0.8 trigger reaching from its feet up to 2 units.
            var ghostBody = h.Enemy.gameObject.AddComponent<BoxCollider>();
            ghostBody.isTrigger = true;
            ghostBody.size = new Vector3(0.8f, 2, 0.8f);
            ghostBody.center = new Vector3(0, 1, 0);
            // The room spans x -5 to 5, y 0 to 3 and z -4 to 4, so a ghost at z -3.5 is inside it
            // and one at z -5.8 is outside.
            Scene.Box("Hiding Room", new Vector3(0, 1.5f, 0), new Vector3(10, 3, 8), trigger: true).gameObject.AddComponent<HideDetectionCollider>();
            // The cupboard spans z 1.4 to 2.2; Inside is at its centre, Front at z 0.3 between it
            // and the player, and the chase point at z -8 behind the player.
            cupboard = Scene.Box("Cupboard", new Vector3(0, 1.5f, 1.8f), new Vector3(1.2f, 3, 0.8f)).gameObject.AddComponent<TPScript>();
            cupboard.gameObject.AddComponent<Animator>();
            cupboard.gameObject.AddComponent<Outline>();
            inside = Scene.Make<Transform>("Inside", cupboard.transform, new Vector3(0, 1.1f, 1.8f));
            front = Scene.Make<Transform>("Front", cupboard.transform, new Vector3(0, 1.1f, 0.3f));
            cupboard.With(("objectName", "Cupboard"), ("TpPoint", inside), ("BPoint", front),
                ("ChasePoint", Scene.Make<Transform>("Outside", cupboard.transform, new Vector3(0, 0, -8)))).Wire();
        });

        /// <summary>The ghost comes and is put at a spot; the player hides the moment its chase begins.</summary>
        private static void HideFromAChaseAt(House house, Vector3 ghost)
        {
            // Five items left of six brings the ghost, as in FlowTests; it is then placed and
            // given up to 30 frames to start a chase.
            ItemManager.Instance.countItems = 5;
            EngineHost.Run(0.1f);
            house.Enemy.transform.position = ghost;
            for (int i = 0; i < 30 && house.Enemy.CurrentState != Enemy.AIState.Chase; i++) EngineHost.Step();
            Assert.Equal(Enemy.AIState.Chase, house.Enemy.CurrentState);
            EngineHost.Tap(KeyCode.E);
            EngineHost.Step();
            Assert.True(house.Player.IsHiding);
        }

        [Fact]
        public void HidingLosesTheChaseAndComingOutStandsInFront()
        {
            House house = Load();
            EngineHost.Run(0.5f);
            HideFromAChaseAt(house, new Vector3(0, 0, -5.8f));
            EngineHost.Run(1f);
            Assert.True(Vector3.Distance(house.Player.transform.position, inside.position) < 0.1f);
            Assert.False(house.Look.enabled);
            Assert.True(GhostTests.Flag(cupboard, "isHiding"));
            // While the player hides, the chase becomes a search that heads for the chase point at
            // z -8 outside the room, with no kill.
            Assert.Equal(Enemy.AIState.Investigate, house.Enemy.CurrentState);
            EngineHost.Run(2f);
            Assert.Equal(-8f, house.Agent.destination.z, 1);
            Assert.True(Vector3.Distance(house.Enemy.transform.position, new Vector3(0, 0, -8)) < 1.5f);
            Assert.False(house.Enemy.IsKilling || house.Death.isEnemyKill);

            // A second E brings the player out: look is enabled again and the player stands at
            // Front.
            EngineHost.Tap(KeyCode.E);
            EngineHost.Run(1f);
            Assert.False(house.Player.IsHiding);
            Assert.True(house.Look.enabled);
            Assert.False(GhostTests.Flag(cupboard, "isHiding"));
            Assert.True(Vector3.Distance(house.Player.transform.position, front.position) < 0.2f);
        }

        [Fact]
        public void TheGhostInTheRoomFindsThePlayerInTheCupboard()
        {
            House house = Load();
            EngineHost.Run(0.5f);
            HideFromAChaseAt(house, new Vector3(0, 0, -3.5f));
            // From inside the room the ghost goes to the HideKill state and sets its OpenDrawer
            // flag.
            EngineHost.Run(3f);
            Assert.Equal(Enemy.AIState.HideKill, house.Enemy.CurrentState);
            Assert.True(house.Death.isEnemyKill);
            Assert.True(GhostTests.Flag(house.Enemy, "OpenDrawer"));

            // The clip's events: the door opens, then the kill video and a life gone.
            house.Enemy.CupboardOpen();
            Assert.True(GhostTests.Flag(cupboard, "isKilling"));
            house.Enemy.CupboardVideoAnimationTrigger();
            Assert.Equal(2, house.Player.Lives);
            Assert.Equal(1, JsonSaveSystem.CurrentSettings.KamlaCatchCount);
            Assert.False(GhostTests.Flag(cupboard, "isHiding"));
            // After 2.5 s the player is out of hiding and at the respawn point.
            EngineHost.Run(2.5f);
            Assert.False(house.Player.IsHiding);
            Assert.True(Vector3.Distance(house.Player.transform.position, respawn.position) < 0.2f);
        }

        [Fact]
        public void AFallenCupboardHidesNoOne()
        {
            House house = Load();
            AudioSource crash = Scene.Make<AudioSource>("Cupboard Sound");
            var fall = cupboard.gameObject.AddComponent<CupboardFall>().With(("audioSource", crash), ("fallClip", new AudioClip("Fall", 1f)));
            EngineHost.Run(0.5f);
            fall.MakingCupboardFall();
            // The crash sound starts between 0.3 and 0.4 s after the fall begins; pressing E
            // afterwards does not hide the player.
            EngineHost.Run(0.3f);
            Assert.False(crash.isPlaying);
            EngineHost.Run(0.1f);
            Assert.True(crash.isPlaying);
            EngineHost.Tap(KeyCode.E);
            EngineHost.Run(0.5f);
            Assert.False(house.Player.IsHiding);
        }
    }
}
