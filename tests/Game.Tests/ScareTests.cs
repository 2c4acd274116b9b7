/*
 * Tests for each scare in a loaded house scene. Each test builds its scare objects inside
 * House.Load's setup callback, setting fields with With and then calling Wire. It then moves the
 * player with Go, advances time with EngineHost.Run or Step, and checks what got shown, played,
 * stunned or counted in PlayerPrefs. Reload loads the scene again, so a test can check that a
 * scare already seen once has dropped its chance percentage.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Video;
using Xunit;

namespace Game.Tests
{
    public class ScareTests : GameTest
    {
        /// <summary>Puts the player at a spot on the floor, facing +z, and runs a frame.</summary>
        internal static void Go(House house, float x, float z)
        {
            // The single Step lets the trigger entry be processed before the caller asserts.
            // Calling Go twice, first outside a trigger and then inside it, produces a fresh
            // entry.
            house.Player.transform.position = new Vector3(x, 1.1f, z);
            EngineHost.Step();
        }

        /// <summary>
        /// Adds T to a cube trigger with sides of the given size, centred on position. With the
        /// default 4, a trigger at z 20 spans z 18 to 22, so Go(house, 0, 20) lands inside it.
        /// </summary>
        internal static T Trigger<T>(string name, Vector3 position, float size = 4f) where T : Component =>
            Scene.Box(name, position, new Vector3(size, size, size), trigger: true).gameObject.AddComponent<T>();

        private static void Reload()
        {
            // The same component references are read after the load, so the tests check values
            // that the scene load recomputes from the stored counts.
            SceneManager.LoadScene(House.SceneName);
            EngineHost.Step();
        }

        [Fact]
        public void ThunderFlashesOnceAndBringsTheExposureBack()
        {
            // The profile carries a ColorAdjustments so the test can read post exposure through
            // TryGet after the scene is built.
            var profile = new VolumeProfile().With(("components", new List<VolumeComponent> { new ColorAdjustments() }));
            GameObject bolt = null;
            House house = House.Load(h =>
            {
                bolt = Scene.Object("Lightning");
                var thunder = Scene.Make<ThunderJumpscare>("Thunder", null, new Vector3(0, 1, 20))
                    .With(("brightnessVolume", profile), ("thunderPrefab", bolt)).Wire();
                Trigger<ThunderColliders>("Thunder Trigger", new Vector3(0, 1, 20)).transform.SetParent(thunder.transform);
            });
            profile.TryGet(out ColorAdjustments exposure);
            // Half a second of idle time comes first, so the later asserts show that only the
            // player's entry sets off the bolt.
            EngineHost.Run(0.5f);
            Assert.False(bolt.activeSelf);

            Go(house, 0, 20);
            EngineHost.Run(0.8f);
            Assert.True(bolt.activeSelf);
            Assert.True(exposure.postExposure.value > 4f, "exposure " + exposure.postExposure.value);
            Assert.True(house.Sound.DialogueSource.isPlaying);

            // By now the flash is over: the bolt is hidden again, exposure is back to exactly 0,
            // and the Thunder count has reached 1.
            EngineHost.Run(1.5f);
            Assert.False(bolt.activeSelf);
            Assert.Equal(0f, exposure.postExposure.value);
            Assert.Equal(1, PlayerPrefs.GetInt("Thunder"));

            // Leaving and re-entering the trigger must not flash again, because exposure stays at
            // 0.
            Go(house, 0, 0);
            Go(house, 0, 20);
            EngineHost.Run(0.5f);
            Assert.Equal(0f, exposure.postExposure.value);
        }

        [Fact]
        public void PeekAndCrawlStunThePlayerFirstTimeThenDropToTheirLowerChance()
        {
            GameObject peeker = null, crawler = null;
            PeekingKamla peek = null;
            KamlaCrawlJumpScare crawl = null;
            AudioSource peekSource = null;
            House house = House.Load(h =>
            {
                peeker = Scene.Object("Peeking Kamla");
                peeker.transform.position = new Vector3(0, 1, 40);
                peeker.AddComponent<Animator>();
                peekSource = Scene.Make<AudioSource>("Peek Source");
                peek = Trigger<PeekingKamla>("Peek", new Vector3(0, 1, 20)).With(("peekingKamla", peeker),
                    ("leftPeek", new AnimationClip("Left Peek", 1f)), ("peekKamlaSoundSource", peekSource)).Wire();

                crawler = Scene.Object("Crawling Kamla");
                // The crawl trigger sits at x -20, z 0, away from the peek trigger, so the two
                // scares can be set off one after the other.
                crawl = Trigger<KamlaCrawlJumpScare>("Crawl", new Vector3(-20, 1, 0)).With(("kamla", crawler),
                    ("raycastTurret", h.Camera.gameObject), ("smooth", 10f),
                    ("pointA", Scene.Make<Transform>("A", null, new Vector3(-20, 1, 30))),
                    ("pointB", Scene.Make<Transform>("B", null, new Vector3(-30, 1, 30))));
            });
            EngineHost.Run(0.5f);
            Assert.False(peeker.activeSelf);
            Assert.False(crawler.activeSelf);

            // The peek is expected to start within a frame of entry: it shows the peeker, plays
            // its source, and stuns the player with sprinting off.
            Go(house, 0, 20);
            EngineHost.Step();
            Assert.True(peeker.activeSelf);
            Assert.True(peekSource.isPlaying);
            Assert.True(house.Player.IsStun);
            Assert.True(house.Player.DisableSprinting);
            // The run lasts slightly longer than the 1f passed with the left-peek clip. After it,
            // the peeker is expected hidden and sprinting restored.
            EngineHost.Run(1.1f);
            Assert.False(peeker.activeSelf);
            Assert.False(house.Player.DisableSprinting);
            Assert.Equal(1, PlayerPrefs.GetInt("Peek"));

            // Stepping to z -10 first moves the player out of the peek trigger and below the crawl
            // trigger, so the next Go is a fresh entry into the crawl box.
            Go(house, -20, -10);
            Go(house, -20, 0);
            Assert.True(crawler.activeSelf);
            Assert.True(house.Player.DisableSprinting);
            EngineHost.Run(2f);
            Assert.False(crawler.activeSelf);
            Assert.False(house.Player.DisableSprinting);
            Assert.Equal(1, PlayerPrefs.GetInt("Crawl"));

            Reload();
            // Both scares were counted once before the reload, and each is now expected to report
            // 20.
            Assert.Equal(20, peek.ChancePercentage);
            Assert.Equal(20, crawl.ChancePercentage);
        }

        [Fact]
        public void CryingEventStartsFromItsTriggerOrTheDoorAndPlaysItsSounds()
        {
            var events = new List<(CryingKamlaManager manager, AudioSource voice, GameObject colliders, GameObject faint)>();
            House house = House.Load(h =>
            {
                // Two crying events, at x 0 and x -20. The first is started by walking into its
                // trigger, the second by calling OpenDoor.
                for (int i = 0; i < 2; i++)
                {
                    var manager = Scene.Make<CryingKamlaManager>("Crying Event " + i, null, new Vector3(-20 * i, 0, 20));
                    var voice = Scene.Make<AudioSource>("Voice", manager.transform);
                    var colliders = Scene.Object("Colliders");
                    Trigger<ColliderForCryingEvent>("Crying Trigger", new Vector3(-20 * i, 1, 20)).With(("cryingKamlaMan", manager))
                        .transform.SetParent(colliders.transform);
                    var faint = Scene.Object("Faint Crying");
                    faint.SetActive(false);
                    var kamla = Scene.Object("Crying Kamla");
                    kamla.AddComponent<Animator>();
                    manager.With(("collidersParent", colliders), ("faintCryingSource", faint), ("kamla", kamla)).Wire();
                    events.Add((manager, voice, colliders, faint));
                }
            });
            EngineHost.Run(0.5f);
            Assert.All(events, e => Assert.False(e.voice.isPlaying));

            Go(house, 0, 20);
            // OpenDoor is called in the same frame as the walk-in, so the two start paths can be
            // compared against each other.
            events[1].manager.OpenDoor();
            EngineHost.Step();
            Assert.True(events[0].voice.isPlaying);
            Assert.False(events[0].colliders.activeSelf);
            // Unlike the trigger path, the door path is not expected to play the voice at once; it
            // plays only after the 1.1 second run below.
            Assert.False(events[1].voice.isPlaying);
            EngineHost.Run(1.1f);
            Assert.True(events[1].voice.isPlaying);
            Assert.False(events[1].colliders.activeSelf);

            // After ten seconds, each event is expected to have switched on its faint crying
            // object and deactivated its own manager.
            EngineHost.Run(10f);
            Assert.All(events, e => Assert.True(e.faint.activeSelf));
            Assert.All(events, e => Assert.False(e.manager.gameObject.activeSelf));
        }

        [Fact]
        public void FallingPropsCallTheGhost()
        {
            RigidbodyFall glass = null, statue = null;
            BoxCollider glassBody = null;
            House house = House.Load(h =>
            {
                // The enemy gets a spawn point far from both props, so a later GoTo position
                // cannot be confused with where it started.
                h.Enemy.With(("enemySpawnPos", Scene.Make<Transform>("Kamla Spawn", null, new Vector3(60, 0, 60))));
                glass = Prop("Copper Glass", new Vector3(0, 0.25f, 20), out glassBody);
                // The glass zone is a plain trigger box with no component of its own, parented
                // under the glass.
                Scene.Box("Glass Zone", new Vector3(0, 1, 20), new Vector3(4, 4, 4), trigger: true).transform.SetParent(glass.transform);
                glass.With(("GoToPoint", Scene.Make<Transform>("Glass Point", null, new Vector3(0, 0, 25)))).Wire();

                statue = Prop("Statue", new Vector3(-20, 0.25f, 30), out _);
                // The statue is set off from outside: its ExternalCollider sits at x -20, z 0 and
                // points back at the statue through rbFall.
                var outside = Trigger<ExternalCollider>("Statue Zone", new Vector3(-20, 1, 0)).With(("rbFall", statue));
                statue.With(("isExternalTrigger", true), ("externalCollider", outside), ("turret", statue.gameObject),
                    ("triggerDistance", 200f)).Wire();
            });
            EngineHost.Run(0.5f);
            // The enemy is switched on only after the scene has settled, so IsInGoTo can be
            // checked after the fall.
            house.Enemy.gameObject.SetActive(true);
            Vector3 glassStart = glass.transform.position;

            // The glass is expected to stay put while the player is at z 18 and to fall only after
            // the player moves on to z 10.
            Go(house, 0, 18);
            Assert.Equal(glassStart, glass.transform.position);
            Go(house, 0, 10);
            EngineHost.Run(0.5f);
            Assert.True(glass.transform.position.z > glassStart.z + 0.5f);
            Assert.True(glass.GetComponent<AudioSource>().isPlaying);
            Assert.True(house.Enemy.IsInGoTo);
            // The enemy's target z of 25 matches the Glass Point set as GoToPoint.
            Assert.Equal(25f, house.Enemy.GoToLocation.position.z, 1);
            Assert.Equal(1, PlayerPrefs.GetInt("Copper Glass"));
            EngineHost.Run(2.5f);
            // After the fall settles, the glass is expected to have its collider disabled and its
            // rigidbody made kinematic.
            Assert.False(glassBody.enabled);
            Assert.True(glass.GetComponent<Rigidbody>().isKinematic);

            Reload();
            // Only the glass was counted before the reload, so it drops to 20 while the statue
            // keeps 100.
            Assert.Equal(20, glass.ChancePercentage);
            Assert.Equal(100, statue.ChancePercentage);
            EngineHost.Run(0.5f);
            house.Enemy.gameObject.SetActive(true);
            Vector3 statueStart = statue.transform.position;
            Go(house, -20, 0);
            EngineHost.Run(0.5f);
            Assert.True(statue.transform.position.z > statueStart.z + 0.5f);
            Assert.True(statue.GetComponent<AudioSource>().isPlaying);
            Assert.True(house.Enemy.IsInGoTo);
            // No GoToPoint was given to the statue, and the expected target z of 30 equals the
            // statue's own z.
            Assert.Equal(30f, house.Enemy.GoToLocation.position.z, 1);
        }

        private static RigidbodyFall Prop(string name, Vector3 position, out BoxCollider body)
        {
            // Builds a half-unit box with a rigidbody and an audio clip, then returns the
            // RigidbodyFall with its fallCollider set to that box.
            body = Scene.Box(name, position, new Vector3(0.5f, 0.5f, 0.5f));
            body.gameObject.AddComponent<Rigidbody>();
            body.gameObject.AddComponent<AudioSource>().clip = new AudioClip("Fall", 1f);
            return body.gameObject.AddComponent<RigidbodyFall>().With(("fallCollider", body));
        }

        [Fact]
        public void BulbBlastsWhenApproachedAndBulbsFlicker()
        {
            GameObject body = null, glow = null;
            Light flickering = null;
            BulbBlast bulb = null;
            House house = House.Load(h =>
            {
                bulb = Bulb<BulbBlast>("Bulb", new Vector3(0, 3, 20), out body, out glow);
                // Equal min and max times fix the flicker interval at 0.5 seconds, which makes the
                // light's timing predictable.
                bulb.With(("minTime", 0.5f), ("maxTime", 0.5f), ("bulbBurst", new AudioClip("Burst", 1f)));
                Bulb<BulbFlicker>("Flickering Bulb", new Vector3(-20, 3, -20), out _, out GameObject light).With(("minTime", 0.5f), ("maxTime", 0.5f));
                flickering = light.GetComponent<Light>();
            });
            // The light is checked on at 0.3 s, off at 0.6 s and on again at 1.1 s, one side of
            // each 0.5 second toggle.
            EngineHost.Run(0.3f);
            Assert.True(flickering.enabled);
            EngineHost.Run(0.3f);
            Assert.False(flickering.enabled);
            EngineHost.Run(0.5f);
            Assert.True(flickering.enabled);

            // The blast bulb is not a trigger box. Standing at z 18, below and near the bulb at z
            // 20, is expected to hide its body and glow and play the burst once, without looping.
            Go(house, 0, 18);
            Assert.False(body.activeSelf);
            Assert.False(glow.activeSelf);
            Assert.True(bulb.GetComponent<AudioSource>().isPlaying);
            Assert.False(bulb.GetComponent<AudioSource>().loop);
            Assert.Equal(1, PlayerPrefs.GetInt("Bulb"));
        }

        private static T Bulb<T>(string name, Vector3 position, out GameObject body, out GameObject light) where T : MonoBehaviour
        {
            // Builds the bulb with an AudioSource, a mesh child with one material as its body, and
            // a Light child, all at the same position, then wires both children in.
            T bulb = Scene.Make<T>(name, null, position);
            bulb.gameObject.AddComponent<AudioSource>();
            var renderer = Scene.Make<MeshRenderer>("Bulb Body", bulb.transform, position);
            renderer.materials = new[] { new Material() };
            body = renderer.gameObject;
            light = Scene.Make<Light>("Point Light", bulb.transform, position).gameObject;
            return bulb.With(("bulbBody", body), ("bulbPointLight", light));
        }

        [Fact]
        public void InteractablesPlayForTheirTime()
        {
            var triggers = new List<(InteractablesTrigger trigger, GameObject sound)>();
            VideoPlayer tv = null;
            House house = House.Load(h =>
            {
                foreach (InteractablesTrigger.TypeOfInteraction type in new[] { InteractablesTrigger.TypeOfInteraction.Animator,
                    InteractablesTrigger.TypeOfInteraction.OnlySound, InteractablesTrigger.TypeOfInteraction.TV })
                {
                    var trigger = Trigger<InteractablesTrigger>(type + " Scare", new Vector3(0, 1, 20));
                    trigger.interactionType = type;
                    trigger.gameObject.AddComponent<Animator>();
                    var sound = Scene.Object(type + " Sound");
                    // A new VideoPlayer is made on every pass, and tv keeps the last one, which is
                    // the one the asserts check.
                    tv = Scene.Make<VideoPlayer>("TV");
                    triggers.Add((trigger.With(("soundSource", sound), ("player", tv)), sound));
                }
            });
            // The player is disabled before the run, so the later check of tv.enabled shows that
            // entering the trigger turned it on.
            tv.enabled = false;
            EngineHost.Run(0.5f);
            Animator animator = triggers[0].trigger.GetComponent<Animator>();
            Assert.False(animator.enabled);

            Go(house, 0, 20);
            Assert.True(animator.enabled);
            Assert.True(tv.enabled);
            Assert.All(triggers, t => Assert.True(t.sound.activeSelf));

            // Six seconds is long enough for all three to be expected stopped, each with a count
            // of 1 stored under its own object name, such as "TV Scare".
            EngineHost.Run(6f);
            Assert.False(animator.enabled);
            Assert.False(tv.enabled);
            Assert.All(triggers, t => Assert.False(t.sound.activeSelf));
            Assert.All(triggers, t => Assert.Equal(1, PlayerPrefs.GetInt(t.trigger.name)));
        }

        [Fact]
        public void ScarecrowTurnsThaliIsThrownAndDelayedSoundPlays()
        {
            AudioSource scarecrow = null, outer = null, haveli = null;
            Rigidbody thali = null;
            Text subtitle = null;
            House house = House.Load(h =>
            {
                // The scarecrow's face point is at z 40, ahead of a player facing +z.
                scarecrow = Trigger<Scarecrow>("Scarecrow", new Vector3(0, 1, 20))
                    .With(("dotProdPoint", Scene.Make<Transform>("Scarecrow Face", null, new Vector3(0, 1, 40)).gameObject))
                    .gameObject.AddComponent<AudioSource>();
                scarecrow.clip = new AudioClip("Creak", 1f);
                scarecrow.playOnAwake = false;
                scarecrow.gameObject.AddComponent<Animation>().clip = new AnimationClip("Turn", 1f);

                thali = Scene.Make<Rigidbody>("Thali", null, new Vector3(-20, 1, -20));
                thali.gameObject.AddComponent<ThaliThropw>().value = new Vector3(0, 0, 5);

                subtitle = Scene.Make<Text>("Subtitle");
                EngineHost.Set(h.UI, "subtitleObject", subtitle.gameObject);
                foreach (bool inHaveli in new[] { false, true })
                {
                    var source = Scene.Make<AudioSource>(inHaveli ? "Haveli Voice" : "Outer Voice");
                    source.clip = new AudioClip("Voice", 2f);
                    source.playOnAwake = false;
                    source.gameObject.AddComponent<SoundPlayDelay>().With(("isHaveli", inHaveli), ("isSubtitled", !inHaveli));
                    if (inHaveli) haveli = source; else outer = source;
                }
            });
            // In the first 2.5 seconds with no input, the outer voice stays silent and the thali
            // stays where it was placed.
            EngineHost.Run(2.5f);
            Assert.False(outer.isPlaying);
            Assert.Equal(new Vector3(-20, 1, -20), thali.transform.position);

            // After Space and one second, the outer voice plays with its subtitle shown, and the
            // thali has moved forward in z under its value of (0, 0, 5).
            EngineHost.Tap(KeyCode.Space);
            EngineHost.Run(1f);
            Assert.True(outer.isPlaying);
            Assert.True(subtitle.gameObject.activeSelf);
            Assert.Equal(LanguageManager.GeneralData.OuterAreaSubtitle, subtitle.text);
            Assert.True(thali.transform.position.z > -19f);
            // LeftAlt and one frame are expected to put the thali back at its starting spot.
            EngineHost.Tap(KeyCode.LeftAlt);
            EngineHost.Step();
            Assert.Equal(new Vector3(-20, 1, -20), thali.transform.position);

            Go(house, 0, 20);
            // The scarecrow's creak is not expected within 2.5 seconds of entry, but is expected
            // by 3.5 seconds. The haveli voice is still not playing then.
            EngineHost.Run(2.5f);
            Assert.False(scarecrow.isPlaying);
            EngineHost.Run(1f);
            Assert.True(scarecrow.isPlaying);
            Assert.False(haveli.isPlaying);
        }
    }
}
