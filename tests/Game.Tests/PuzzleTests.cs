/*
 * Plays each house puzzle through the player's moves from Kit and checks the outcome in scene
 * objects, the save file and the enemy. The moves are standing at a point, facing a target and
 * pressing E. Each test builds its own house with a builder callback that places the colliders,
 * items and manager for one puzzle and sets their fields by name with With and Wire. Positions are
 * picked so that the look ray after Kit.Stand meets the intended collider. SolveStatues is shared
 * by two tests and rebuilds the house until the random code leaves at least one statue already
 * right.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Rendering.Universal;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class PuzzleTests : GameTest
    {
        /// <summary>The statue room with the camphor behind it, and the player turning each statue as its decal shows.</summary>
        private static (House, StatuePuzzleManager, ItemPicker) SolveStatues()
        {
            StatuePuzzleManager puzzle = null;
            StatueRotate[] statues = null;
            GameObject[] decals = null;
            ItemPicker camphor = null;
            void Build(House h)
            {
                Kit.Hud(h);
                camphor = Kit.Items(h, ("Camphor", GlobalConstants.RECIPE_ITEM.Camphor, new Vector3(0, 1, 8)))[0];
                statues = Enumerable.Range(0, 4).Select(i =>
                {
                    // The statues stand at x -3, -1, 1 and 3 on z 3 at eye height. Standing two
                    // units in front of one faces only that statue.
                    BoxCollider box = Scene.Box("Statue " + i, Kit.At(2 * i - 3, 3), new Vector3(0.5f, 0.5f, 0.5f), tag: "Statue");
                    box.gameObject.AddComponent<Outline>();
                    return box.gameObject.AddComponent<StatueRotate>().With(("statueNumber", i));
                }).ToArray();
                decals = Enumerable.Range(0, 4).Select(i => Scene.Object("Decal " + i)).ToArray();
                Transform end = Scene.Object("Camphor End").transform;
                end.position = new Vector3(0, 1, 7);
                // The room trigger runs from z -0.5 to 4.5, covering both the statues and the z 1
                // standing line.
                puzzle = Scene.Box("Statue Room", new Vector3(0, 1, 2), new Vector3(10, 3, 5), trigger: true).gameObject.AddComponent<StatuePuzzleManager>()
                    .With(("statueObjects", statues.Select(s => s.gameObject)), ("numberDecals", decals), ("kamla", h.Enemy.gameObject),
                        ("camphor", camphor.gameObject), ("endPosForCamphor", end)).Wire();
                h.Game.With(("statueManager", puzzle));
            }
            // The code is drawn at random; the house is set up again until one statue is right as it stands
            // (its decal upright), the one that the player leaves alone.
            House h;
            int[] shown;
            do
            {
                // Each attempt resets the host. Build then assigns decals and statues again, so
                // they belong to the latest house.
                EngineHost.Reset();
                h = House.Load(Build);
                // A decal's z rotation in quarter turns is the number of presses its statue needs.
                // For example, 270 degrees gives 3 and 360 wraps to 0.
                shown = decals.Select(d => (int)Math.Round(d.transform.localRotation.eulerAngles.z / 90) % 4).ToArray();
            } while (!shown.Contains(0));
            // The enemy is switched off before any statue is turned.
            h.Enemy.gameObject.SetActive(false);

            for (int i = 0; i < 4; i++)
            {
                Kit.Stand(h, 2 * i - 3, 1, Kit.At(2 * i - 3, 3));
                for (int turn = 0; turn < shown[i]; turn++)
                {
                    Quaternion before = statues[i].transform.localRotation;
                    // Checked before every press, so the puzzle must stay locked until the last
                    // needed turn.
                    Assert.False(puzzle.Unlocked);
                    Kit.E();
                    // The extra 0.3 s after Kit.E lets the turn finish; each press must turn the
                    // statue by exactly 90 degrees.
                    EngineHost.Run(0.3f);
                    Assert.Equal(90f, Quaternion.Angle(before, statues[i].transform.localRotation), 0);
                }
            }
            // Half a second after the last turn lets the camphor move to the player before the
            // result is returned.
            EngineHost.Run(0.5f);
            return (h, puzzle, camphor);
        }

        [Fact]
        public void StatuesTurnedAsTheDecalsShowReleaseTheCamphor()
        {
            (House h, StatuePuzzleManager puzzle, ItemPicker camphor) = SolveStatues();
            // Solving unlocks the puzzle and puts the camphor in the player's item container. It
            // also records the achievement with the Steam client and saves TheAllKnowing as true.
            Assert.True(puzzle.Unlocked);
            Assert.Equal(h.Player.ItemContainer, camphor.transform.parent);
            Assert.Contains("The_All_Knowing", Steamworks.SteamClient.UnlockedAchievements);
            Assert.Contains("\"TheAllKnowing\": true", File.ReadAllText(SaveFile));
        }

        [Fact]
        public void CamphorTakenIntoTheHandStaysThere()
        {
            (House h, _, ItemPicker camphor) = SolveStatues();
            // With the UI panel closed and 3 s passed, the camphor must still be in the container
            // at its local origin, to two decimals.
            h.UI.UIPanelDeactivate();
            EngineHost.Run(3f);
            Assert.Equal(h.Player.ItemContainer, camphor.transform.parent);
            Assert.Equal(0f, camphor.transform.localPosition.magnitude, 2);
        }

        [Fact]
        public void SuitcaseWheelsSetToTheCodeOpenItAndHandOverThePrayerBook()
        {
            GameObject lockView = null, playerView = null;
            Material[] digits = null;
            ItemPicker prayerBook = null;
            House h = House.Load(h =>
            {
                Kit.Hud(h);
                prayerBook = Kit.Items(h, ("Prayer Book", GlobalConstants.RECIPE_ITEM.Chalisa, new Vector3(-58, 1, -58)))[0];
                // Ten materials named Number 0 to 9; a digit of the code is the index of its
                // material in this array.
                digits = Enumerable.Range(0, 10).Select(i => new Material { name = "Number " + i }).ToArray();
                var wheels = Enumerable.Range(1, 3).Select(i =>
                {
                    // Three wheels, children of the suitcase, in order 1 to 3.
                    RotateWheel wheel = Scene.Make<RotateWheel>("Lock Wheel " + i, h.Suitcase.transform);
                    wheel.gameObject.AddComponent<Outline>();
                    return wheel.Wire().gameObject;
                }).ToArray();
                var menu = Scene.Make<PauseMenuAndRecipeManager>("Suitcase Pause Menu");
                menu.gameObject.SetActive(false);
                (lockView, playerView) = (Scene.Object("Suitcase Camera"), Scene.Object("Player Camera"));
                h.Suitcase.gameObject.AddComponent<BoxCollider>().isTrigger = true;
                h.Suitcase.GetComponent<BoxCollider>().size = new Vector3(3, 3, 3);
                h.Suitcase.With(("wheels", wheels), ("numberMats", digits), ("pauseMenu", menu), ("prayerBookRef", prayerBook.gameObject),
                    ("suitcaseCam", lockView), ("playerCam", playerView));
            });
            // Reads the code off the decal projectors present after load, mapping each projector's
            // material back to its digit.
            int[] code = UnityEngine.Object.FindObjectsOfType<DecalProjector>().Select(d => Array.IndexOf(digits, d.material)).ToArray();

            // From (-60, -60.5) facing +z, E switches from the player camera to the lock camera.
            Kit.Stand(h, -60, -60.5f, new Vector3(-60, 0, -50));
            Kit.E();
            Assert.True(lockView.activeSelf);
            Assert.False(playerView.activeSelf);
            // Each Up Arrow tap, 0.4 s apart, raises the current wheel by one, and Right Arrow
            // moves to the next wheel. A digit 7 means seven Up taps, then one Right.
            for (int wheel = 0; wheel < 3; wheel++)
            {
                for (int i = 0; i < code[wheel]; i++)
                {
                    EngineHost.Tap(KeyCode.UpArrow);
                    EngineHost.Run(0.4f);
                }
                EngineHost.Tap(KeyCode.RightArrow);
                EngineHost.Run(0.1f);
            }
            // The last wheel set unlocks the case, returns to the player camera and hands the
            // prayer book into the item container.
            Assert.True(h.Suitcase.unlocked);
            Assert.False(lockView.activeSelf);
            Assert.True(playerView.activeSelf);
            Assert.Equal(h.Player.ItemContainer, prayerBook.transform.parent);
        }

        [Fact]
        public void SmudgeStickHeldAtTheHiddenSpotBringsUpTheKalashPot()
        {
            GameObject pot = null, prompt = null, stickInHand = null;
            FootstepKey key = null;
            House h = House.Load(h =>
            {
                Kit.Hud(h);
                BoxCollider keyBox = Scene.Box("Footstep Key", Kit.At(-4, 3), new Vector3(0.3f, 0.3f, 0.3f), tag: GlobalConstants.TAG_FOOTSTEPKEY);
                keyBox.gameObject.AddComponent<Outline>();
                key = keyBox.gameObject.AddComponent<FootstepKey>();
                ItemPicker stick = Kit.Items(h, ("Smudge Stick", GlobalConstants.RECIPE_ITEM.Smudge, new Vector3(0, 1.6f, 2)))[0];
                // The stick in hand is the Hands child that Kit.Items made for this item, given an
                // Animator and the smudge behaviour.
                stickInHand = Kit.Hands.Find("Smudge Stick").gameObject;
                stickInHand.AddComponent<Animator>();
                prompt = Scene.Object("Smudge Prompt");
                stickInHand.AddComponent<FootstepSmudgeStick>().With(("interactGameObject", prompt)).Wire();
                Transform spot = Scene.Object("Hidden Spot").transform;
                spot.position = new Vector3(8, 0, 8);
                pot = Scene.Object("KalashPot");
                pot.SetActive(false);
                var footsteps = Scene.Make<AudioSource>("Footsteps");
                h.Game.With(("footstepManager", Scene.Make<FootStepPuzzleManager>("Footstep Puzzle").With(("spawnPoints", new[] { spot }),
                    ("kalashPot", pot), ("player", h.Player.gameObject), ("smudgeStick", stickInHand), ("interactGameObject", prompt),
                    ("footstepAudioSource", footsteps.gameObject)).Wire()));
            });

            // Taking the stick from z 2 and closing the panel shows it in hand. Away from the
            // hidden spot the prompt stays off.
            Kit.Stand(h, 0, 1, new Vector3(0, 0, 5));
            Kit.E();
            h.UI.UIPanelDeactivate();
            EngineHost.Run(1.2f);
            Assert.True(stickInHand.activeSelf);
            Assert.False(prompt.activeSelf);

            // Half a unit in front of the hidden spot at (8, 8) the prompt shows. E raises the pot
            // to about (8, 0, 7.8), within 0.1, and hides both the stick and the prompt.
            Kit.Stand(h, 8, 7.5f, new Vector3(8, 0, 20));
            Assert.True(prompt.activeSelf);
            Kit.E();
            Assert.True(pot.activeSelf);
            Assert.True(Vector3.Distance(pot.transform.position, new Vector3(8, 0, 7.8f)) < 0.1f);
            Assert.False(stickInHand.activeSelf);
            Assert.False(prompt.activeSelf);

            // The key is outlined while looked at, and taken on E.
            Kit.Stand(h, -4, 1, Kit.At(-4, 3));
            Assert.True(key.GetComponent<Outline>().enabled);
            Kit.E();
            // Unity's == reports a destroyed object as null, so taking the key destroyed it.
            Assert.True(key == null);
        }

        [Fact]
        public void HandPumpFillsTheBucketAndTwoThrowsPutTheFireOut()
        {
            Handpump pump = null;
            GameObject handle = null, fire = null, fireBox = null;
            ParticleSystem[] flames = null;
            ItemPicker bucket = null;
            House h = House.Load(h =>
            {
                Kit.Hud(h);
                var items = Kit.Items(h, ("Handpump Handle", GlobalConstants.RECIPE_ITEM.None, Kit.At(-2, 2)), ("Bucket", GlobalConstants.RECIPE_ITEM.None, Kit.At(2, 2)));
                bucket = items[1];
                GameObject bucketInHand = Kit.Hands.Find("Bucket").gameObject;
                bucketInHand.AddComponent<Animation>();
                // Each station is a small solid box with a second 8 unit trigger box on the same
                // object, so the player is inside its area from a few units away.
                T Station<T>(string name, float z) where T : Component
                {
                    BoxCollider body = Scene.Box(name, Kit.At(0, z), new Vector3(0.5f, 0.5f, 0.5f));
                    BoxCollider area = body.gameObject.AddComponent<BoxCollider>();
                    (area.isTrigger, area.size) = (true, new Vector3(8, 8, 8));
                    return body.gameObject.AddComponent<T>();
                }
                handle = Scene.Object("Pump Handle");
                handle.SetActive(false);
                var handleAnimation = Scene.Make<HandpumpHandleAnimationScript>("Pump Handle Animation");
                handleAnimation.gameObject.AddComponent<Animator>();
                Transform spout = Scene.Object("Spout").transform;
                spout.position = Kit.At(2, 2);
                pump = Station<Handpump>("Handpump", 3);
                pump.With(("handpumpHandle", handle), ("handHandle", Kit.Hands.Find("Handpump Handle").gameObject), ("anim", handleAnimation),
                    ("triggerCollider", pump.GetComponents<BoxCollider>()[1]), ("waterbucketInHand", bucketInHand), ("waterBucketPosition", spout),
                    ("waterObjectInsidePot", Scene.Make<ParticleSystem>("Water In Bucket").gameObject)).Wire();

                ParticleSystem flame = Scene.Make<ParticleSystem>("Flames", null, Kit.At(0, 20));
                flames = new[] { flame, Scene.Make<ParticleSystem>("Embers", flame.transform) };
                fire = flames[0].gameObject;
                fire.AddComponent<AudioSource>();
                fireBox = Station<FireBox>("Fire Box", 20).With(("handpumpRef", pump), ("fireParticles", fire), ("fireParticlesList", flames),
                    ("bucketInHand", bucketInHand)).Wire().gameObject;
                fire.AddComponent<FireParticleSystemDistance>().With(("fireboxref", fireBox.GetComponent<FireBox>()));
            });
            // Emission is set to 40 after load, so the rates below are measured against a known
            // base.
            foreach (ParticleSystem flame in flames) flame.emissionRate = 40;

            // From afar the fire burns low, and is back in full as the player comes near.
            Kit.Stand(h, 0, -10, Kit.At(0, 20));
            // From 30 units away the rate is 40/7, about 5.714, checked to three decimals.
            Assert.All(flames, f => Assert.Equal(40f / 7, f.emissionRate, 3));

            // One water run: E at the pump, E held 5.5 s to fill, E at the spout point at (2, 2),
            // then E at z 18 facing the fire to throw.
            void Fill()
            {
                Kit.Stand(h, 0, 1, Kit.At(0, 3));
                Kit.E();
                EngineHost.Press(KeyCode.E);
                EngineHost.Run(5.5f);
                EngineHost.Release(KeyCode.E);
                EngineHost.Run(0.3f);
                Assert.True(pump.hasFilledWater);
                Kit.Stand(h, 0, 1, Kit.At(2, 2));
                Kit.E();
                Kit.Stand(h, 0, 18, Kit.At(0, 20));
                Kit.E();
            }

            // The handle is attached, the bucket placed under the spout and filled by holding E, then carried to the fire.
            Kit.Stand(h, 0, 1, Kit.At(-2, 2));
            Kit.E();
            Kit.Stand(h, 0, 1, Kit.At(0, 3));
            Kit.E();
            Assert.True(handle.activeSelf);
            Kit.Stand(h, 0, 1, Kit.At(2, 2));
            Kit.E();
            Fill();
            // One throw halves 40 to 20 on both systems and leaves the pump without water.
            Assert.All(flames, f => Assert.Equal(20f, f.emissionRate, 3));
            Assert.False(pump.hasFilledWater);
            // Once halved, the fire keeps its rate at any distance.
            Kit.Stand(h, 0, -10, Kit.At(0, 20));
            Assert.All(flames, f => Assert.Equal(20f, f.emissionRate, 3));

            // A second fill and throw puts the fire out.
            Fill();
            // A second after the second throw, emission is off on both systems. The fire and the
            // fire box are inactive and the bucket item is switched off.
            EngineHost.Run(1f);
            Assert.All(flames, f => Assert.False(f.enableEmission));
            Assert.False(fire.activeSelf);
            Assert.False(fireBox.activeSelf);
            Assert.False(bucket.gameObject.activeSelf);
        }

        [Fact]
        public void FifthPushedBrickBringsTheWallDownAndTheThirdCallsTheGhost()
        {
            PushableBrick[] bricks = null;
            Rigidbody[] wall = null;
            GameObject dust = null, obstacle = null;
            Transform ghostSpawn = null;
            House h = House.Load(h =>
            {
                Kit.Hud(h);
                // The shelf top at y 1.45 sits just under the bricks at y 1.6.
                Scene.Box("Shelf", new Vector3(0, 0.95f, 3), new Vector3(6, 1, 0.4f));
                bricks = Enumerable.Range(0, 5).Select(i =>
                {
                    // Five bricks at x -2 to 2 on z 3, one unit apart at eye height.
                    BoxCollider box = Scene.Box("Brick " + i, Kit.At(i - 2, 3), new Vector3(0.3f, 0.3f, 0.3f), tag: "Brick");
                    box.gameObject.AddComponent<Rigidbody>();
                    box.gameObject.AddComponent<Outline>();
                    return box.gameObject.AddComponent<PushableBrick>();
                }).ToArray();
                // All wall bricks share one material.
                var material = new Material();
                wall = Enumerable.Range(0, 3).Select(i =>
                {
                    Rigidbody brick = Scene.Make<Rigidbody>("Wall Brick " + i, null, new Vector3(i, 0.5f, 10));
                    brick.gameObject.AddComponent<MeshRenderer>().sharedMaterial = material;
                    brick.gameObject.AddComponent<BrickRigidbodyDisabler>();
                    return brick;
                }).ToArray();
                dust = Scene.Make<ParticleSystem>("Wall Dust").gameObject;
                obstacle = Scene.Object("Brick Obstacle");
                ghostSpawn = Scene.Object("Behind The Wall").transform;
                ghostSpawn.position = new Vector3(0, 0, 12);
                Scene.Box("Brick Wall", new Vector3(0, 1, 2), new Vector3(8, 3, 4), trigger: true).gameObject.AddComponent<BrickManager>()
                    .With(("brickGroup", wall.Select(b => b.gameObject)), ("particleSystem", dust), ("kamlaGameObject", h.Enemy.gameObject),
                        ("brickObstacleParent", obstacle), ("spawnPoint", ghostSpawn)).Wire();
            });

            for (int i = 0; i < 5; i++)
            {
                Kit.Stand(h, i - 2, 1, Kit.At(i - 2, 3));
                Kit.E();
                EngineHost.Run(1f);
                // A second after each push the brick must be below y 0.5, so it has left the
                // shelf.
                Assert.True(bricks[i].transform.position.y < 0.5f, "brick " + i + " at " + bricks[i].transform.position.y);
                // The third push, index 2, calls the enemy. She must come out within 6 units of
                // the spawn at z 12 and chase, and she is then switched off for the remaining
                // pushes.
                if (i == 2)
                {
                    // She comes out behind the wall and runs at the player.
                    Assert.True(Vector3.Distance(h.Enemy.transform.position, ghostSpawn.position) < 6f);
                    Assert.True(h.Enemy.IsChasing);
                    h.Enemy.gameObject.SetActive(false);
                }
            }
            Assert.True(dust.activeSelf);
            Assert.True(dust.GetComponent<ParticleSystem>().isPlaying);
            // Each wall brick started at (i, 0.5, 10); every one must have left that spot, so the
            // fifth push released the wall.
            Assert.All(wall, b => Assert.True(b.transform.position.x != Array.IndexOf(wall, b) || b.transform.position.y != 0.5f));
            // Four seconds later the obstacle is off and every wall brick is inactive.
            EngineHost.Run(4f);
            Assert.False(obstacle.activeSelf);
            Assert.All(wall, b => Assert.False(b.gameObject.activeSelf));
        }

        [Fact]
        public void WallKeySlidesTheWallAndUnlocksTheUndergroundAndNightmare()
        {
            Animation slidingWall = null;
            GameObject placedKey = null;
            Text prompt = null;
            House h = House.Load(h =>
            {
                prompt = Kit.Hud(h);
                Kit.Items(h, ("Wall Key", GlobalConstants.RECIPE_ITEM.None, Kit.At(0, 2)));
                slidingWall = Scene.Make<Animation>("Sliding Wall");
                slidingWall.gameObject.AddComponent<AudioSource>();
                placedKey = Scene.Object("Placed Wall Key");
                placedKey.SetActive(false);
                Scene.Box("Wall Key Slot", new Vector3(10, 1, 5), new Vector3(3, 3, 3), trigger: true).gameObject.AddComponent<ItemDetectForWallSlide>()
                    .With(("keyObject", Kit.Hands.Find("Wall Key").gameObject), ("slidingWall", slidingWall.gameObject), ("slideItemPlaced", placedKey)).Wire();
                var footsteps = Scene.Make<FootStepPuzzleManager>("Footstep Puzzle").With(("spawnPoints", new[] { Scene.Object("Spot").transform }),
                    ("undergroundSpawnPoints", new[] { Scene.Object("Underground Spot").transform })).Wire();
                footsteps.gameObject.SetActive(false);
                h.Game.With(("footstepManager", footsteps));
            });

            // E at the slot with nothing in hand only shows the placement prompt.
            Kit.Stand(h, 10, 5, Kit.At(10, 8));
            Kit.E();
            Assert.Equal("Something can be placed here", prompt.text);
            // With the key taken from (0, 2), a second press at the slot places it and empties the
            // hand. It also saves both the underground and the nightmare unlock.
            Kit.Stand(h, 0, 1, Kit.At(0, 2));
            Kit.E();
            Kit.Stand(h, 10, 5, Kit.At(10, 8));
            Kit.E();
            Assert.True(placedKey.activeSelf);
            Assert.Equal(GlobalConstants.RECIPE_ITEM.None, h.Game.CurrentlyHoldingItem);
            string saved = File.ReadAllText(SaveFile);
            Assert.Contains("\"isUndergroundUnlocked\": true", saved);
            Assert.Contains("\"IsNightmareModeUnlocked\": true", saved);
        }

        [Fact]
        public void LeverSlidesTheWallWithoutTheKey()
        {
            AudioSource wall = null;
            GameObject placedKey = null, wallKey = null, pressE = null;
            Text prompt = null;
            House h = House.Load(h =>
            {
                prompt = Kit.Hud(h);
                wall = Scene.Make<AudioSource>("Sliding Wall");
                wall.clip = new AudioClip("Wall Slide", 3f);
                wall.gameObject.AddComponent<Animation>();
                (placedKey, wallKey, pressE) = (Scene.Object("Placed Wall Key"), Scene.Object("Wall Key"), Scene.Object("Lever Prompt"));
                GameObject keyInHand = Scene.Object("Wall Key In Hand");
                foreach (GameObject o in new[] { placedKey, pressE, keyInHand }) o.SetActive(false);
                var slot = Scene.Box("Wall Key Slot", new Vector3(10, 1, 5), new Vector3(3, 3, 3), trigger: true).gameObject.AddComponent<ItemDetectForWallSlide>()
                    .With(("keyObject", keyInHand), ("slidingWall", wall.gameObject)).Wire();
                BoxCollider lever = Scene.Box("Lever", Kit.At(0, 3), new Vector3(0.3f, 0.5f, 0.3f));
                BoxCollider reach = lever.gameObject.AddComponent<BoxCollider>();
                (reach.isTrigger, reach.size) = (true, new Vector3(5, 5, 5));
                lever.gameObject.AddComponent<Outline>();
                lever.gameObject.AddComponent<Animation>();
                lever.gameObject.AddComponent<Lever>().With(("itemDetector", slot), ("pressE", pressE), ("keyObject", wallKey),
                    ("slideItemPlaced", placedKey), ("slidingWall", wall.gameObject)).Wire();
            });

            // Standing inside the lever's 5 unit trigger shows its prompt. E plays the wall's
            // audio, shows the placed key, destroys the loose key and hides the prompt.
            Kit.Stand(h, 0, 1, Kit.At(0, 3));
            Assert.True(pressE.activeSelf);
            Kit.E();
            Assert.True(wall.isPlaying);
            Assert.True(placedKey.activeSelf);
            Assert.True(wallKey == null);
            Assert.False(pressE.activeSelf);
            // The lever writes the same two unlock flags as placing the key.
            string saved = File.ReadAllText(SaveFile);
            Assert.Contains("\"isUndergroundUnlocked\": true", saved);
            Assert.Contains("\"IsNightmareModeUnlocked\": true", saved);

            // The key's slot asks for nothing more.
            Kit.Stand(h, 10, 5, Kit.At(10, 8));
            Kit.E();
            Assert.NotEqual("Something can be placed here", prompt.text);
        }

        [Fact]
        public void AnObstacleFallsOnceAsItemsArePlacedAndFadesOnTheGround()
        {
            // Starts from the haunted house and flow setup of GhostTests and FlowTests. The
            // spawner gets a single cart prefab kept under an inactive parent.
            House h = GhostTests.Haunted(new Vector3(0, 0, 30), h =>
            {
                FlowTests.Flow(h, new List<GameObject>());
                GameObject prefabs = Scene.Object("Prefabs");
                prefabs.SetActive(false);
                BoxCollider cart = Scene.Box("Broken Cart", new Vector3(5, 3, 5), new Vector3(1, 1, 1));
                cart.transform.SetParent(prefabs.transform);
                cart.gameObject.AddComponent<Rigidbody>();
                cart.gameObject.AddComponent<MeshRenderer>().sharedMaterial = new Material();
                cart.gameObject.AddComponent<ItemFadeOut>();
                UnityEngine.Object.FindObjectOfType<ObstacleSpawner>().With(("obstaclePrefabs", new List<GameObject> { cart.gameObject }));
            });

            // Two items left, then one: the cart falls in the yard, once.
            ItemManager.Instance.countItems = 2;
            EngineHost.Run(0.1f);
            ItemManager.Instance.countItems = 1;
            EngineHost.Run(0.1f);
            ItemFadeOut fallen = Assert.Single(UnityEngine.Object.FindObjectsOfType<ItemFadeOut>());
            Assert.Equal(1f, fallen.GetComponent<Renderer>().material.color.a);

            // On the ground it fades, then is gone.
            EngineHost.Run(1.5f);
            // After 1.5 s alpha lies strictly between 0.05 and 0.95, and 2 s later the cart is
            // inactive.
            Assert.InRange(fallen.GetComponent<Renderer>().material.color.a, 0.05f, 0.95f);
            EngineHost.Run(2f);
            Assert.False(fallen.gameObject.activeSelf);
        }

        [Fact]
        public void BellRingsAndCallsTheGhostThenReArmsElsewhereOnceLeft()
        {
            Transform bells = null;
            // More spots than the three bells of normal difficulty, so a bell always has a free one to move to.
            Vector3[] spots = Enumerable.Range(0, 6).Select(i => new Vector3(10 * i, 1, 10)).ToArray();
            House h = House.Load(h =>
            {
                Kit.Hud(h);
                GameObject prefabs = Scene.Object("Prefabs");
                prefabs.SetActive(false);
                BoxCollider bell = Scene.Box("Hanging Bell", Vector3.zero, new Vector3(2, 2, 2), trigger: true);
                bell.transform.SetParent(prefabs.transform);
                bell.gameObject.AddComponent<Animation>();
                bell.gameObject.AddComponent<Outline>();
                bell.gameObject.AddComponent<HangingBell>().With(("gotoPosition", bell.transform), ("dotProdPoint", bell.gameObject)).Wire();
                Transform holder = Scene.Object("Bell Spots").transform;
                foreach (Vector3 spot in spots) Scene.Object("Spot", holder).transform.position = spot;
                bells = Scene.Object("Bells").transform;
                h.Game.With(("hangingBellManager", Scene.Make<HangingBellManager>("Bell Manager")
                    .With(("spawnPostionsHolder", holder), ("bellHolder", bells), ("bellPrefab", bell.gameObject))));
            });
            // The manager creates the bells under Bells; the first one hangs at one of the six
            // spots.
            Transform rung = bells.GetChild(0);
            Vector3 first = rung.position;
            Assert.Contains(first, spots);

            // Standing at the bell facing one unit past it outlines it. Within 0.6 s the enemy is
            // sent to the bell's x and z, to 0.01.
            Kit.Stand(h, first.x, first.z, first + new Vector3(0, 0, 1));
            Assert.True(rung.GetComponent<Outline>().enabled);
            EngineHost.Run(0.6f);
            Assert.True(h.Enemy.IsInGoTo);
            Assert.True(Vector3.Distance(h.Enemy.GoToLocation.position, new Vector3(first.x, h.Enemy.GoToLocation.position.y, first.z)) < 0.01f);

            // Walking off while it is in sight leaves it; out of range and turned away, it hangs at another spot, ready again.
            Kit.Stand(h, first.x, first.z - 20, first);
            Assert.Equal(first, rung.position);
            Kit.Stand(h, first.x, first.z - 20, first - new Vector3(0, 0, 40));
            Assert.NotEqual(first, rung.position);
            Assert.Contains(rung.position, spots);
            // 1.2 s lets the enemy's trip to the first bell run before nightmare mode is set.
            EngineHost.Run(1.2f);

            // In nightmare mode a bell sets her on the player at once.
            JsonSaveSystem.CurrentSettings.IsNightmareModeActive = true;
            // The enemy is placed 10 units off on x and z from the bell. In nightmare mode,
            // looking at the bell makes her chase at once.
            h.Enemy.transform.position = rung.position + new Vector3(10, -1, 10);
            Kit.Stand(h, rung.position.x, rung.position.z, rung.position + new Vector3(0, 0, 1));
            Assert.True(rung.GetComponent<Outline>().enabled);
            Assert.True(h.Enemy.IsChasing);
        }

        [Fact]
        public void GaneshIdolOnTheAltarLightsTheFireAndItsZoneSendsTheGhostAway()
        {
            GameObject idolOnAltar = null, fire = null, zone = null;
            ItemPicker idol = null;
            House h = House.Load(h =>
            {
                Kit.Hud(h);
                idol = Kit.Items(h, ("Ganpati Murti", GlobalConstants.RECIPE_ITEM.Ganesh, Kit.At(0, 2)))[0];
                (idolOnAltar, fire) = (Scene.Object("Ganpati In Mandir"), Scene.Object("Mandir Fire"));
                zone = Scene.Box("Protection Zone", new Vector3(20, 1, 5), new Vector3(4, 3, 4), trigger: true).gameObject;
                zone.AddComponent<ProtectionZone>();
                Scene.Box("Altar", new Vector3(10, 1, 5), new Vector3(3, 3, 3), trigger: true).gameObject.AddComponent<GaneshMurtiManager>()
                    .With(("ganeshMurtiInMandir", idolOnAltar), ("ganeshMurtiInHand", Kit.Hands.Find("Ganpati Murti").gameObject),
                        ("protectionZone", zone), ("fireParticles", fire)).Wire();
            });
            // The altar fire is off until the idol is placed.
            Assert.False(fire.activeSelf);

            // The idol is taken from (0, 2), the panel is closed, and E at the altar shows the
            // idol there, lights the fire and destroys the loose idol.
            Kit.Stand(h, 0, 1, Kit.At(0, 2));
            Kit.E();
            h.UI.UIPanelDeactivate();
            Kit.Stand(h, 10, 5, Kit.At(10, 8));
            Kit.E();
            Assert.True(idolOnAltar.activeSelf);
            Assert.True(fire.activeSelf);
            Assert.True(idol == null);

            // She hunts the player from across the yard; inside the zone the hunt ends.
            h.Enemy.transform.position = new Vector3(20, 0, 25);
            h.Enemy.KamlaChaseSwitch();
            EngineHost.Run(0.5f);
            Assert.True(h.Enemy.IsChasing);
            Kit.Stand(h, 20, 5, Kit.At(20, 8));
            EngineHost.Run(0.5f);
            Assert.True(h.Player.IsInMandir);
            Assert.False(h.Enemy.IsChasing);
            Assert.Equal(Enemy.AIState.Idle, h.Enemy.CurrentState);
        }
    }
}
