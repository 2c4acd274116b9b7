/*
 * Checks the look ray that marks items and switches the crosshair, picking up a ritual item into
 * the player's hand, refusing a second item, and returning items on restart or when the nightmare
 * drop timer runs out. Load builds the HUD, an item panel, courtyard and hand slots for Thali and
 * Salt, an ItemManager and a RandomGenManager shared by GameManager and UIManager, then lets each
 * test add its own items. Load sets hud, items and hand, which the assertions read afterwards.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class LookAndItemTests : GameTest
    {
        private Hud hud;
        private ItemManager items;
        private GameObject hand;

        /// <summary>A ritual item standing on a table, as the house holds them.</summary>
        internal static ItemPicker Item(string name, GlobalConstants.RECIPE_ITEM kind, Vector3 at)
        {
            // The table top meets the item's base. For an item at 1.45 the table centre is at 0.6,
            // so its top is at 0.6 + 0.6 = 1.2, and the item's base is at 1.45 - 0.25 = 1.2.
            Scene.Box(name + " Table", at - new Vector3(0, 0.85f, 0), new Vector3(0.8f, 1.2f, 0.8f));
            ItemPicker item = InteractionTests.Prop<ItemPicker>(name, at, new Vector3(0.4f, 0.5f, 0.4f))
                .With(("MyItem", kind), ("noParticleSystem", true));
            item.gameObject.AddComponent<Rigidbody>();
            // The MeshRenderer is what picking up is expected to disable.
            item.gameObject.AddComponent<MeshRenderer>();
            return item;
        }

        private House Load(System.Action<House> build)
        {
            return House.Load(h =>
            {
                hud = Hud.Build(h);
                h.UI.With(("uiPanel", Scene.Make<UIPanel>("Item Panel").gameObject));
                Transform courtyard = Scene.Object("Courtyard Items").transform, hands = Scene.Object("Hands").transform;
                // Thali and Salt each get a courtyard slot tagged CourtyardItem and an inactive
                // hand object. hand is the first child, which is the Thali hand.
                foreach (string name in new[] { "Thali", "Salt" })
                {
                    Scene.Object(name, courtyard).tag = "CourtyardItem";
                    Scene.Object(name, hands).SetActive(false);
                }
                hand = hands.GetChild(0).gameObject;
                // A pick-up range of 3 covers items placed 1.2 away.
                items = Scene.Make<ItemManager>("Item Manager").With(("PickUpRange", 3f), ("IngredientsParent", courtyard), ("handsParent", hands)).Wire();
                RandomGenManager spawner = Scene.Make<RandomGenManager>("Random Gen Manager").Wire();
                h.Game.With(("RandomGenMan", spawner));
                h.UI.With(("randomGenMan", spawner));
                build(h);
            });
        }

        [Fact]
        public void LookPickRefuseAndRestartDropsTheHeldItem()
        {
            ItemPicker thali = null, salt = null;
            House house = Load(h =>
            {
                thali = Item("Thali", GlobalConstants.RECIPE_ITEM.Thali, new Vector3(0, 1.45f, 1.2f));
                Scene.Object("Thali Glint", thali.transform);
                salt = Item("Salt", GlobalConstants.RECIPE_ITEM.SaltBowl, new Vector3(1.2f, 1.45f, 0));
                Scene.Box("Wall", new Vector3(-3, 1.5f, 0), new Vector3(0.2f, 3, 6));
            });
            // The thali stands in front, so it is marked and the crosshair is interact. Turning
            // -90 degrees faces the wall at x = -3, which clears both before the view turns back.
            EngineHost.Run(0.5f);
            Assert.True(thali.isRayLooking);
            Assert.Equal(hud.Interact, hud.Crosshair.sprite);
            InteractionTests.Turn(house, -90);
            Assert.False(thali.isRayLooking);
            Assert.Equal(hud.Idle, hud.Crosshair.sprite);
            InteractionTests.Turn(house, 90);

            // Picking up moves the thali under the ItemContainer, hides its renderer, shows the
            // hand, opens the item panel with time frozen and updates the objective. A second E
            // closes the panel.
            InteractionTests.Interact();
            Assert.Equal(GlobalConstants.RECIPE_ITEM.Thali, house.Game.CurrentlyHoldingItem);
            Assert.Equal(house.Player.ItemContainer, thali.transform.parent);
            Assert.False(thali.GetComponent<MeshRenderer>().enabled);
            Assert.True(hand.activeSelf);
            Assert.True(house.UI.IsPanelOn);
            Assert.Equal(0f, Time.timeScale);
            Assert.Equal("Place the ritual items in the courtyard", hud.PauseText("objectiveText"));
            InteractionTests.Interact();
            Assert.False(house.UI.IsPanelOn);

            // Turning to the salt at x = 1.2 and pressing E shows the refusal prompt, and the
            // thali stays held.
            InteractionTests.Turn(house, 90);
            InteractionTests.Interact();
            Assert.Equal("Already holding an item", hud.Prompt.text);
            Assert.Equal(GlobalConstants.RECIPE_ITEM.Thali, house.Game.CurrentlyHoldingItem);

            Transform saltParent = salt.transform.parent;
            // A restart empties the hand, puts the thali back under itemParent and hides the hand.
            // The salt's parent is left as it was.
            house.UI.ProgressiveRestartScene();
            EngineHost.Run(0.2f);
            Assert.Equal(GlobalConstants.RECIPE_ITEM.None, house.Game.CurrentlyHoldingItem);
            Assert.Equal(items.itemParent, thali.transform.parent);
            Assert.False(hand.activeSelf);
            Assert.Equal(saltParent, salt.transform.parent);
        }

        [Fact]
        public void LookingFromAnItemToAWallLetsADoorShowItsCrosshair()
        {
            House house = Load(h =>
            {
                Item("Thali", GlobalConstants.RECIPE_ITEM.Thali, new Vector3(0, 1.45f, 1.2f));
                Scene.Box("Wall", new Vector3(-3, 1.5f, 0), new Vector3(0.2f, 3, 6));
                DoorScriptCode door = Scene.Box("Door", new Vector3(0, 1, -3), new Vector3(3, 3, 3), trigger: true).gameObject.AddComponent<DoorScriptCode>();
                GameObject hinge = Scene.Object("Left Hinge", door.transform);
                door.With(("myDoor", DoorScriptCode.DoorType.LEFT), ("leftHinge", hinge),
                    ("leftDoor", Scene.Make<Animator>("Left Door", hinge.transform).gameObject)).Wire();
            });
            // From the thali to the bare wall, then into the doorway: the door's hand stays.
            EngineHost.Run(0.5f);
            InteractionTests.Turn(house, -90);
            Assert.Equal(hud.Idle, hud.Crosshair.sprite);
            // This puts the player inside the door's 3 m trigger box around z = -3, where the door
            // shows the interact sprite even though the look last ended on the bare wall.
            house.Player.transform.position = new Vector3(0, 1.1f, -3);
            EngineHost.Run(0.5f);
            Assert.Equal(hud.Interact, hud.Crosshair.sprite);
        }

        [Fact]
        public void LookingUpIntoTheSkyLeavesNothingMarked()
        {
            ItemPicker thali = null;
            House house = Load(h => thali = Item("Thali", GlobalConstants.RECIPE_ITEM.Thali, new Vector3(0, 1.45f, 1.2f)));
            EngineHost.Run(0.5f);
            Assert.True(thali.isRayLooking);
            // A tilt delta of 40 at sensitivity 2 raises the view 80 degrees. Nothing is marked,
            // and E then picks nothing up.
            InteractionTests.Turn(house, 0, 80);
            Assert.False(thali.isRayLooking);
            Assert.Equal(hud.Idle, hud.Crosshair.sprite);
            InteractionTests.Interact();
            Assert.Equal(GlobalConstants.RECIPE_ITEM.None, house.Game.CurrentlyHoldingItem);
        }
            [Fact]
        public void NightmareDropTimerDropsTheHeldItemBackToItsSpawn()
        {
            JsonSaveSystem.LoadFromJson();
            JsonSaveSystem.CurrentSettings.IsNightmareModeActive = true;
            JsonSaveSystem.SaveToJson();
            ItemPicker thali = null;
            TMPro.TMP_Text timer = null;
            Transform spawn = null;
            House house = Load(h =>
            {
                thali = Item("Thali", GlobalConstants.RECIPE_ITEM.Thali, new Vector3(0, 1.45f, 1.2f));
                // The thali starts under itemParent with its spawn point at the same position, so
                // the drop can be checked by parent and position.
                thali.transform.SetParent(items.itemParent);
                spawn = Scene.Object("Thali Spawn").transform;
                spawn.position = thali.transform.position;
                timer = Scene.Make<TMPro.TMP_Text>("Drop Timer");
                items.With(("isNightmareMode", true), ("dropTimerLimit", 3f), ("timerText", timer));
                h.Game.RandomGenMan.With(("itemSpawnParent", items.itemParent), ("thaliSpawnPoint", spawn));
            });
            EngineHost.Run(0.5f);
            // The first E picks the thali up and the second closes the item panel, so time runs
            // and the drop timer can count.
            InteractionTests.Interact();
            InteractionTests.Interact();
            Assert.Equal(house.Player.ItemContainer, thali.transform.parent);
            EngineHost.Run(1f);
            Assert.True(timer.gameObject.activeSelf);
            Assert.Equal("0:01", timer.text);

            // By 3.2 s after the panel closes, past the 3 s limit, the thali is back at its spawn
            // under itemParent, and the hand and timer are hidden.
            EngineHost.Run(2.2f);
            Assert.Equal(GlobalConstants.RECIPE_ITEM.None, house.Game.CurrentlyHoldingItem);
            Assert.Equal(items.itemParent, thali.transform.parent);
            Assert.Equal(spawn.position, thali.transform.position);
            Assert.False(hand.activeSelf);
            Assert.False(timer.gameObject.activeSelf);
        }
    }
}
