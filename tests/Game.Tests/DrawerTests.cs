/*
 * Tests openable furniture using the InteractionTests helpers. Props are placed around the player
 * at camera height, the player turns in place to face each one, and each E press is checked
 * through animator parameters read with Hud. The first test rings six drawers at 60° steps and
 * checks opening, closing, the block while the ghost is killing, and that the bedroom key appears
 * in the sixth drawer after the fifth opening and is collected there. The second covers a chest,
 * an almirah, a timed radio and an animated lid.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class DrawerTests : GameTest
    {
        /// <summary>E, then the wait before the player can use something again.</summary>
        private static void Use()
        {
            InteractionTests.Interact();
            // Tests that press E once and check the result straight away call Interact alone
            // instead.
            EngineHost.Run(0.3f);
        }

        /// <summary>A solid lookable at camera height, with a trigger of its own around the player for nearness.</summary>
        private static T Near<T>(string name, Vector3 at) where T : Component
        {
            T thing = InteractionTests.Prop<T>(name, at, new Vector3(0.5f, 0.5f, 0.5f));
            BoxCollider near = thing.gameObject.AddComponent<BoxCollider>();
            near.isTrigger = true;
            // The centre is given in the prop's local space, so subtracting at places the trigger
            // at (0, 1.5, 0) around the player, provided the prop is not rotated or scaled; the
            // 4×2×4 box reaches props 1.2 units out.
            near.center = new Vector3(0, 1.5f, 0) - at;
            near.size = new Vector3(4, 2, 4);
            return thing;
        }

        [Fact]
        public void DrawersOpenAndCloseAndTheFifthOpeningHidesTheKeyInAnother()
        {
            Hud hud = null;
            var drawers = new OpenableObject[6];
            GameObject key = null, keyIcon = null;
            House house = House.Load(h =>
            {
                hud = Hud.Build(h);
                h.Game.With(("RandomGenMan", Scene.Make<RandomGenManager>("Random Gen Manager").Wire()));
                Transform table = Scene.Make<GreenTable>("Green Table").With(("drawers", new System.Collections.Generic.List<GameObject>())).transform;
                for (int i = 0; i < 6; i++)
                {
                    // Angles run 0°, 60° … 300°, and drawer i sits one unit out at (sin a, 1.7,
                    // cos a), so drawer 0 is straight ahead at z = 1 and each 60° turn faces the
                    // next drawer.
                    double a = i * System.Math.PI / 3;
                    drawers[i] = InteractionTests.Prop<OpenableObject>("Drawer " + i, new Vector3((float)System.Math.Sin(a), 1.7f, (float)System.Math.Cos(a)), new Vector3(0.4f, 0.4f, 0.4f));
                    drawers[i].transform.SetParent(table);
                    drawers[i].gameObject.AddComponent<Animator>();
                    Transform spot = Scene.Object("Key Spot", drawers[i].transform).transform;
                    spot.localPosition = Vector3.zero;
                    // Each drawer has a Key Spot child at its own centre, where the key is
                    // expected to appear.
                    drawers[i].With(("isDrawer", true), ("keyPosition", spot)).Wire();
                }
                Scene.Make<DrawerManager>("Drawer Manager");
                keyIcon = Scene.Object("Bedroom Key Icon");
                keyIcon.SetActive(false);
                key = Scene.Make<Outline>("Bedroom Key").gameObject;
                key.AddComponent<Key>().With(("keyName", "DoorKey"), ("keyActivator", keyIcon)).Wire();
                // The key starts hidden and is given to the game manager as RoomKey, together with
                // a book placed far away at (50, 0, 50).
                key.SetActive(false);
                Book book = Scene.Make<Outline>("Book", null, new Vector3(50, 0, 50)).gameObject.AddComponent<Book>().Wire();
                h.Game.With(("RoomKey", key), ("BookRef", book));
            });
            EngineHost.Run(0.5f);
            Animator first = drawers[0].GetComponent<Animator>();
            Use();
            Assert.True(Hud.Bool(first, "isOpenClose"));
            Use();
            Assert.False(Hud.Bool(first, "isOpenClose"));

            InteractionTests.Turn(house, 60);
            // While the ghost is killing, E does nothing to the drawer; the flag is cleared again
            // right after.
            house.Enemy.IsKilling = true;
            InteractionTests.Interact();
            house.Enemy.IsKilling = false;
            Assert.False(Hud.Bool(drawers[1].GetComponent<Animator>(), "isOpenClose"));
            Use();
            Assert.True(Hud.Bool(drawers[1].GetComponent<Animator>(), "isOpenClose"));
            // Drawers 2 to 4 are opened in turn, with the key checked hidden before each; counting
            // drawers 0 and 1, the last of these is the fifth opening, after which the key shows
            // up.
            for (int i = 2; i < 5; i++)
            {
                Assert.False(key.activeSelf);
                InteractionTests.Turn(house, 60);
                Use();
            }
            Assert.True(key.activeSelf);
            // The key appears at the key spot of drawer 5, the only drawer not yet opened.
            Assert.Equal(drawers[5].keyPosition.position, key.transform.position);

            InteractionTests.Turn(house, 60);
            Use();
            Assert.True(Hud.Bool(drawers[5].GetComponent<Animator>(), "isOpenClose"));
            // Opening that drawer collects the key at once: the key hides, its icon turns on and
            // the notification shows the bedroom key text.
            Assert.False(key.activeSelf);
            Assert.True(keyIcon.activeSelf);
            Assert.Equal("Bedroom key collected", hud.Notification.GetComponentInChildren<Text>().text);
        }

        [Fact]
        public void ChestAlmirahRadioAndAnimatedLidOpenOnE()
        {
            OpenableChest chest = null;
            OpenableAlmirah almirah = null;
            InteractableAnimation lid = null;
            GameObject music = null;
            Animator left = null, right = null, radio = null;
            House house = House.Load(h =>
            {
                Hud.Build(h);
                h.Game.With(("RandomGenMan", Scene.Make<RandomGenManager>("Random Gen Manager").Wire()));
                chest = InteractionTests.Prop<OpenableChest>("Chest", new Vector3(0, 1.7f, 1.2f), new Vector3(0.5f, 0.5f, 0.5f));
                chest.gameObject.AddComponent<Animator>();
                chest.Wire();
                // The chest's nearness trigger is a separate child box carrying IsNearForChest,
                // not the extra collider that Near adds to the other props.
                Scene.Box("Chest Near", new Vector3(0, 1.5f, 0), new Vector3(4, 2, 4), trigger: true).gameObject.AddComponent<IsNearForChest>().transform.SetParent(chest.transform);
                left = Scene.Make<Animator>("Left Gate");
                right = Scene.Make<Animator>("Right Gate");
                almirah = Near<OpenableAlmirah>("Almirah", new Vector3(1.2f, 1.7f, 0)).With(("lGate", left), ("rGate", right)).Wire();
                music = Scene.Object("Radio Music");
                music.SetActive(false);
                radio = Near<Animator>("Radio", new Vector3(0, 1.7f, -1.2f));
                radio.gameObject.AddComponent<InteractablesCommon>().With(("objectForActivation", music), ("isRadio", true), ("timerLimit", 2f)).Wire();
                lid = Near<InteractableAnimation>("Trunk Lid", new Vector3(-1.2f, 1.7f, 0));
                lid.gameObject.AddComponent<Animator>();
            });
            EngineHost.Run(0.5f);
            Animator chestAnim = chest.GetComponent<Animator>();
            house.Enemy.IsKilling = true;
            InteractionTests.Interact();
            house.Enemy.IsKilling = false;
            Assert.False(Hud.Bool(chestAnim, "isOpenClose"));
            Use();
            Assert.True(Hud.Bool(chestAnim, "isOpenClose"));
            // After opening, the chest is on layer 2, Unity's built-in Ignore Raycast layer.
            Assert.Equal(2, chest.gameObject.layer);

            // The props sit 1.2 units out at 90° steps: the chest ahead, the almirah to the right,
            // the radio behind and the lid to the left.
            InteractionTests.Turn(house, 90);
            Use();
            Assert.True(Hud.Bool(left, "OpenDoor") && Hud.Bool(right, "OpenDoor"));
            Use();
            Assert.False(Hud.Bool(left, "OpenDoor") || Hud.Bool(right, "OpenDoor"));

            InteractionTests.Turn(house, 90);
            Use();
            Assert.True(music.activeSelf);
            Assert.True(Hud.Bool(radio, "isRadioOn"));
            // With a timerLimit of 2, the radio switches itself off: after 2 s the music is off
            // and isRadioOn is false.
            EngineHost.Run(2f);
            Assert.False(music.activeSelf);
            Assert.False(Hud.Bool(radio, "isRadioOn"));

            InteractionTests.Turn(house, 90);
            // Interact without the wait, because the Open trigger is read straight away.
            InteractionTests.Interact();
            Assert.True(Hud.Trigger(lid.GetComponent<Animator>(), "Open"));
        }
    }
}
