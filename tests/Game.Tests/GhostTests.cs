/*
 * Tests the ghost in a haunted house: waking at a later life, patrolling, chasing only when the
 * player is in view, searching, answering a noise, killing, chasing in the courtyard, and a
 * trigger that plays running footsteps across points. Haunted is the shared builder that other
 * test classes also call; it lays out the ghost's spawn, eyes, subtitle objects and dialogue
 * clips, then runs the caller's build step last. Some steps run in real time through RunUntil
 * because parts of the ghost wait on the wall clock, not on frame time. Flag reads animator
 * booleans through reflection.
 */
using System.Diagnostics;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class GhostTests : GameTest
    {
        /// <summary>The house with three lives, the ghost spawning where it stands and its eyes at chest height.</summary>
        internal static House Haunted(Vector3 ghost, System.Action<House> build = null) => House.Load(h =>
        {
            // Three lives is the default; the build step runs after this line, so a caller can set
            // another count.
            h.Player.Lives = 3;
            Transform spawn = Scene.Object("Kamla Spawn").transform, eyes = Scene.Object("Eyes", h.Enemy.transform).transform;
            // The spawn point and the ghost start at the same position, the one passed in.
            spawn.position = h.Enemy.transform.position = ghost;
            // The eyes sit 1 unit above the ghost's root and are handed over as raycastTurret.
            eyes.localPosition = new Vector3(0, 1f, 0);
            h.Enemy.With(("enemySpawnPos", spawn), ("raycastTurret", eyes), ("sprintPanel", Scene.Make<SprintPanel>("Sprint Panel").Wire()));
            foreach (string subtitle in new[] { "text", "subtitleObject", "dialogueSubtitleObject", "soundSubtitleObject" })
                h.UI.With((subtitle, Scene.Make<UnityEngine.UI.Text>(subtitle).gameObject));
            h.UI.With(("crosshairObject", Scene.Make<Animator>("Crosshair").gameObject));
            Scene.Make<ItemManager>("Item Manager").Wire();
            // The ghost's lines, as many as their subtitles.
            h.Sound.KamlaDialogue = h.Sound.DialogueInvestigate = h.Sound.DialogueHideKill =
                new[] { 0, 1, 2, 3, 4 }.Select(i => new AudioClip("Kamla Line " + i, 2f)).ToArray();
            build?.Invoke(h);
        });

        internal static BoxCollider Wall(Vector3 position, Vector3 size)
        {
            // Walls carry both the Wall tag and the Wall layer.
            BoxCollider wall = Scene.Box("Wall", position, size, tag: "Wall");
            wall.gameObject.layer = LayerMask.NameToLayer("Wall");
            return wall;
        }

        /// <summary>Frames in real time (the ghost's look-around waits on the clock).</summary>
        internal static void RunUntil(System.Func<bool> done, float seconds)
        {
            var clock = Stopwatch.StartNew();
            // Stops at whichever comes first, done or the time limit, and never fails on its own,
            // so callers check the state afterwards; each frame is followed by a 5 ms sleep so
            // wall-clock time passes.
            while (!done() && clock.Elapsed.TotalSeconds < seconds) { EngineHost.Step(); Thread.Sleep(5); }
        }

        /// <summary>An animator parameter as the animator holds it.</summary>
        internal static bool Flag(Component owner, string name) => (bool)typeof(Animator)
            .GetMethod("GetBool", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
            .Invoke(owner.GetComponent<Animator>(), new object[] { name });

        [Fact]
        public void GhostHiddenAtALaterLifesStartComesBackWithHerFaceAndHair()
        {
            Animator hair = null;
            House house = Haunted(new Vector3(0, 0, 30), h =>
            {
                // Two lives overrides Haunted's three, making this a later life's start, at which
                // the ghost is expected to begin inactive.
                h.Player.Lives = 2;
                hair = Scene.Make<Animator>("Hair", h.Enemy.transform);
                hair.gameObject.AddComponent<KamlaDynamicHair>().With(("idleSpeed", 0.5f));
                Scene.Make<KamlaFaceEmotions>("Face", h.Enemy.transform).With(("idleFaceValues", new[] { 40f })).Wire();
            });
            Assert.False(house.Enemy.gameObject.activeSelf);
            // The engine logs what a script throws.
            System.IO.TextWriter console = System.Console.Out;
            var log = new System.IO.StringWriter();
            System.Console.SetOut(log);
            house.Enemy.gameObject.SetActive(true);
            EngineHost.Run(0.2f);
            System.Console.SetOut(console);
            Assert.True(!log.ToString().Contains("Exception"), log.ToString());
            // The hair's speed matches the idleSpeed it was given.
            Assert.Equal(0.5f, hair.speed);
        }

        [Fact]
        public void PatrolsChasesSearchesGoesToANoiseAndKills()
        {
            BoxCollider wall = null;
            // The wall stands at z 3, between the player at z 0 and the spot z 5 where the ghost
            // is put next; it is 20 wide and 3 high.
            House house = Haunted(new Vector3(0, 0, 20), h => wall = Wall(new Vector3(0, 1.5f, 3), new Vector3(20, 3, 0.5f)));
            Enemy ghost = house.Enemy;
            EngineHost.Run(1f);
            Assert.Equal(Enemy.AIState.Idle, ghost.CurrentState);
            // Far from the player, the ghost patrols toward the waypoints at z 60 faster than 2
            // units per second.
            Assert.Equal(60f, house.Agent.destination.z);
            Assert.True(house.Agent.velocity.magnitude > 2f);

            // Close by, but behind a wall: no chase. In view: the chase, faster, with its sound.
            ghost.transform.position = new Vector3(0, 0, 5);
            EngineHost.Run(0.5f);
            Assert.Equal(Enemy.AIState.Idle, ghost.CurrentState);
            wall.gameObject.SetActive(false);
            // The ghost is put back at z 5 because it moved during the previous half second.
            ghost.transform.position = new Vector3(0, 0, 5);
            EngineHost.Run(0.2f);
            Assert.Equal(Enemy.AIState.Chase, ghost.CurrentState);
            // Chase speed here is 5, above the later search walk's 3.5 and patrol's 2.5.
            Assert.Equal(5f, house.Agent.speed);
            Assert.Equal("EnemyChaseClip", house.Sound.EnemySource.clip.name);
            Assert.True(Flag(ghost, "isChasing"));

            // The player runs out of reach: the ghost walks to where it saw the player, looks around, patrols again.
            EngineHost.Press(KeyCode.S);
            EngineHost.Run(5f);
            EngineHost.Release(KeyCode.S);
            Assert.Equal(Enemy.AIState.Investigate, ghost.CurrentState);
            EngineHost.Run(1f);
            Assert.Equal(3.5f, house.Agent.speed);
            Assert.True(house.Agent.velocity.z > 3f);
            // The search walk ends with the agent stopped near the player's starting spot (0, 1.1,
            // 0).
            RunUntil(() => house.Agent.speed == 0, 10);
            Assert.True(Vector3.Distance(ghost.transform.position, new Vector3(0, 1.1f, 0)) < 1.4f);
            Assert.True(Flag(ghost, "isInvestigating"));
            // The look-around returns to Idle within 7 s of real time; one more frame is run
            // before the patrol speed is checked.
            RunUntil(() => ghost.CurrentState == Enemy.AIState.Idle, 7);
            EngineHost.Step();
            Assert.Equal(2.5f, house.Agent.speed);

            // A noise sends it there; having chased before, it searches there.
            var noise = Scene.Object("Noise").transform;
            noise.position = new Vector3(20, 0, 0);
            // GoToTriggerCalling sends the ghost toward the noise at speed 4; it arrives within 1
            // unit and is left investigating there.
            ghost.GoToTriggerCalling(noise);
            EngineHost.Step();
            Assert.Equal(Enemy.AIState.GoTo, ghost.CurrentState);
            Assert.Equal(4f, house.Agent.speed);
            EngineHost.Run(8f);
            Assert.True(Vector3.Distance(ghost.transform.position, noise.position) <= 1f);
            Assert.Equal(Enemy.AIState.Investigate, ghost.CurrentState);

            // The player comes into its view: caught.
            house.Player.transform.position = new Vector3(20, 1.1f, 4);
            EngineHost.Run(1f);
            Assert.True(ghost.IsKilling);
            Assert.True(house.Death.isEnemyKill);
        }

        [Fact]
        public void AChaseGoesOnInTheCourtyardAndPastTheLookAround()
        {
            House house = Haunted(new Vector3(0, 0, 20));
            Enemy ghost = house.Enemy;
            Vector3 up = new Vector3(0, 1.1f, 0);
            EngineHost.Run(0.5f);

            // Both in the courtyard, the player well ahead in its view: it runs for the player.
            house.Player.transform.position = ghost.transform.position + ghost.transform.forward * 12 + up;
            ghost.IsInCourtyard = house.Player.IsInCourtyard = true;
            EngineHost.Run(0.5f);
            Assert.Equal(Enemy.AIState.Chase, ghost.CurrentState);
            Assert.Equal(5f, house.Agent.speed);
            // In the courtyard the agent's destination is the player's own position, to within
            // 0.1.
            Assert.True(Vector3.Distance(house.Agent.destination, house.Player.transform.position) < 0.1f);

            // The player gets away; the ghost looks around where it last saw the player, and sees the player again.
            ghost.IsInCourtyard = house.Player.IsInCourtyard = false;
            house.Player.transform.position = new Vector3(-40, 1.1f, -40);
            RunUntil(() => house.Agent.speed == 0, 10);
            Assert.Equal(Enemy.AIState.Investigate, ghost.CurrentState);
            // The forward direction at the stop is kept, so later placements stay on one line even
            // as the ghost turns.
            Vector3 ahead = ghost.transform.forward;
            house.Player.transform.position = ghost.transform.position + ahead * 4 + up;
            // Up to 30 frames are allowed for the ghost to notice the player 4 units ahead; the
            // assertion below fails if it never does.
            for (int i = 0; i < 30 && ghost.CurrentState != Enemy.AIState.Chase; i++) EngineHost.Step();
            Assert.Equal(Enemy.AIState.Chase, ghost.CurrentState);

            // The chase outlasts the look-around's wait while the player keeps ahead.
            var clock = Stopwatch.StartNew();
            while (clock.Elapsed.TotalSeconds < 6)
            {
                house.Player.transform.position = ghost.transform.position + ahead * 10 + up;
                EngineHost.Step();
                Thread.Sleep(5);
            }
            Assert.Equal(Enemy.AIState.Chase, ghost.CurrentState);
            Assert.Equal(5f, house.Agent.speed);
        }

        [Fact]
        public void RunningFootstepsCrossThePointsOnce()
        {
            RandomRunManager run = null;
            AudioSource source = null;
            House.Load(h =>
            {
                Transform points = Scene.Object("Run Points").transform;
                // Three tagged points lie along x at 10, 12 and 14 with z 10; the Lamp child among
                // them carries no Points tag.
                for (int i = 0; i < 3; i++)
                {
                    GameObject point = Scene.Object("Point " + i, points);
                    point.tag = "Points";
                    point.transform.position = new Vector3(10 + 2 * i, 0, 10);
                }
                Scene.Object("Lamp", points);
                source = Scene.Make<AudioSource>("Run Sound");
                // A 4-unit trigger box at the origin encloses the player's start at (0, 1.1, 0),
                // so the run begins without the player moving.
                run = Scene.Box("Run Trigger", new Vector3(0, 1, 0), new Vector3(4, 4, 4), trigger: true).gameObject
                    .AddComponent<RandomRunManager>().With(("pointsParent", points), ("runSoundSource", source));
            });
            EngineHost.Run(0.5f);
            // The sound object is active during the run, inactive after it ends near the last
            // point (14, 0, 10), and the trigger's name is stored in PlayerPrefs as 1.
            Assert.True(source.gameObject.activeSelf);
            EngineHost.Run(3f);
            Assert.False(source.gameObject.activeSelf);
            Assert.True(Vector3.Distance(source.transform.position, new Vector3(14, 0, 10)) < 1f);
            Assert.Equal(1, PlayerPrefs.GetInt(run.name));
        }
    }
}
