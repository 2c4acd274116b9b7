/*
 * An end-to-end test of the courtyard: it builds a house with two pickable items, Thali and Salt,
 * a courtyard slot and a struck-out list entry for each, and a courtyard area that drives the
 * objective list and the finale prompt. It then picks up each item in turn, walks into the
 * courtyard and holds E to place it. After each placement it checks the slot's model, particles,
 * strikes and remaining count. Once both items are placed, an interaction is expected to load the
 * Final Video scene and to clear the continue flag in the save file.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class CourtyardTests : GameTest
    {
        /// <summary>
        /// A courtyard slot as the house holds it: the trigger the player walks into, the item's model hidden
        /// until placed, and the circle with its particles that the player looks at.
        /// </summary>
        private static ItemInCourtyard Slot(string name, GlobalConstants.RECIPE_ITEM kind, Transform parent, Vector3 circleAt, Vector3 circleSize)
        {
            // The zone spans x -3..3, y 0.5..2.5 and z 4..8, and both slots use the same box, so a
            // player who stops past z 5 stands in both triggers at once.
            BoxCollider zone = Scene.Box(name, new Vector3(0, 1.5f, 6), new Vector3(6, 2, 4), trigger: true, tag: "CourtyardItem");
            zone.transform.SetParent(parent);
            // The slot's model renderer, which the test later expects to be enabled once the item
            // is placed.
            zone.gameObject.AddComponent<MeshRenderer>();
            // The Thali circle sits straight ahead at (0, 1.7, 9). The Salt circle sits off to the
            // side at x 2 and is stretched over z 4..7, so the player can face it from wherever
            // the walk stops.
            BoxCollider circle = Scene.Box(name + " Circle", circleAt, circleSize, tag: "PlaceCircle");
            circle.transform.SetParent(zone.transform);
            circle.gameObject.AddComponent<PlaceCircleCourtyard>();
            // The particles do not start on their own, so isPlaying at the first check can only
            // come from the game reacting to the pickup.
            circle.gameObject.AddComponent<ParticleSystem>().With(("playOnAwake", false));
            Image fill = Scene.Make<Image>(name + " Hold Circle");
            // The fields are set by their serialized names; circleE is the hold-progress image.
            return zone.gameObject.AddComponent<ItemInCourtyard>().With(("MyItem", kind), ("circleE", fill.gameObject),
                ("chants", new AudioClip("Chant", 1f))).Wire();
        }

        /// <summary>
        /// Steps frame by frame until the player's z satisfies until, giving up after 600 frames so
        /// that a player who never arrives cannot hang the test. The extra step after the release
        /// lets the release be seen.
        /// </summary>
        private static void Walk(House house, KeyCode key, System.Func<float, bool> until)
        {
            EngineHost.Press(key);
            for (int i = 0; i < 600 && !until(house.Player.transform.position.z); i++) EngineHost.Step();
            EngineHost.Release(key);
            EngineHost.Step();
        }

        /// <summary>
        /// Holds E for the given time of simulated frames, then releases it, with one more step so
        /// the release is seen.
        /// </summary>
        private static void HoldE(float seconds)
        {
            EngineHost.Press(KeyCode.E);
            EngineHost.Run(seconds);
            EngineHost.Release(KeyCode.E);
            EngineHost.Step();
        }

        [Fact]
        public void PlacingEveryItemThenInteractingLoadsTheFinale()
        {
            // The continue flag is set and saved first, so the end of the test can show that the
            // finale clears it both in memory and on disk.
            JsonSaveSystem.LoadFromJson();
            JsonSaveSystem.CurrentSettings.isContinueActive = true;
            JsonSaveSystem.SaveToJson();
            Hud hud = null;
            ItemManager items = null;
            ItemPicker thali = null, salt = null;
            ItemInCourtyard thaliSlot = null, saltSlot = null;
            GameObject list = null, finalPrompt = null;
            Transform strikes = null, objectiveStrikes = null;
            House house = House.Load(h =>
            {
                hud = Hud.Build(h);
                h.UI.With(("uiPanel", Scene.Make<UIPanel>("Item Panel").gameObject));
                h.Enemy.gameObject.SetActive(false);
                Transform courtyard = Scene.Object("Courtyard Items").transform, hands = Scene.Object("Hands").transform;
                Transform texts = Scene.Object("Ingredients").transform;
                strikes = Scene.Object("Ingredients Strike").transform;
                objectiveStrikes = Scene.Object("Objective Strike").transform;
                thaliSlot = Slot("Thali", GlobalConstants.RECIPE_ITEM.Thali, courtyard, new Vector3(0, 1.7f, 9), new Vector3(0.6f, 0.6f, 0.6f));
                saltSlot = Slot("Salt", GlobalConstants.RECIPE_ITEM.SaltBowl, courtyard, new Vector3(2, 1.7f, 5.5f), new Vector3(0.6f, 0.6f, 3));
                // Not every child of the courtyard items is an item's slot.
                Scene.Object("Courtyard Lamp", courtyard);
                // Children are added in this order, so index 0 under each strike parent is Thali
                // and index 1 is Salt, as the strike checks below rely on.
                foreach (string name in new[] { "Thali", "Salt" })
                {
                    Scene.Object(name, hands).SetActive(false);
                    Scene.Make<Text>(name + " Text", texts);
                    Scene.Object(name + " Strike", strikes).SetActive(false);
                    Scene.Object(name + " Strike", objectiveStrikes).SetActive(false);
                }
                items = Scene.Make<ItemManager>("Item Manager").With(("PickUpRange", 3f), ("IngredientsParent", courtyard), ("handsParent", hands),
                    ("ingredientsTextParent", texts), ("IngredientsTextStrikeParent", strikes), ("objectiveMenuTextStrikeParent", objectiveStrikes)).Wire();
                h.Game.With(("RandomGenMan", Scene.Make<RandomGenManager>("Random Gen Manager").Wire()));
                thali = LookAndItemTests.Item("Thali", GlobalConstants.RECIPE_ITEM.Thali, new Vector3(1.2f, 1.45f, 0)).With(("noParticleSystem", false));
                salt = LookAndItemTests.Item("Salt", GlobalConstants.RECIPE_ITEM.SaltBowl, new Vector3(-1.2f, 1.45f, 0)).With(("noParticleSystem", false));

                list = Scene.Object("Place Items List");
                ActiveObjectivePanel panel = Scene.Make<ActiveObjectivePanel>("Objectives").With(("listObject", list), ("IsKamlaActive", true)).Wire();
                finalPrompt = Scene.Object("Finale Prompt");
                finalPrompt.SetActive(false);
                // The area spans x -4..4 and z 3..9: a walk to z > 5 lands inside it, and a walk
                // back to z < 0.1 leaves it.
                GameObject area = Scene.Box("Courtyard", new Vector3(0, 1.5f, 6), new Vector3(8, 2, 6), trigger: true).gameObject;
                area.AddComponent<CourtyardDetect>();
                area.AddComponent<CourtyardForObjectivePanel>().With(("activeObjectivePanel", panel));
                area.AddComponent<CourtYardMechanic>().With(("eCanvasEnable", finalPrompt));
            });
            // Lets start-up run for half a second. Hiding the list afterwards makes the later
            // check prove that entering the courtyard shows it again.
            EngineHost.Run(0.5f);
            list.SetActive(false);

            // Turning +90 faces the Thali at x 1.2, and -90 faces the Salt at x -1.2.
            InteractionTests.Turn(house, 90);
            InteractionTests.Interact();
            InteractionTests.Interact();
            InteractionTests.Turn(house, -90);
            Assert.True(thaliSlot.GetComponentInChildren<ParticleSystem>().isPlaying);
            Walk(house, KeyCode.W, z => z > 5);
            Assert.True(house.Player.IsInCourtyard);
            Assert.True(list.activeSelf);
            Assert.Equal("Hold E to place", hud.Prompt.text);

            // A half-second hold leaves the Thali unplaced; the 1.2 s hold places it, and the
            // destroyed item then compares equal to null.
            HoldE(0.5f);
            Assert.True(thali != null);
            HoldE(1.2f);
            Assert.True(thali == null);
            Assert.Equal(GlobalConstants.RECIPE_ITEM.None, house.Game.CurrentlyHoldingItem);
            Assert.True(thaliSlot.GetComponent<MeshRenderer>().enabled);
            Assert.False(thaliSlot.GetComponentInChildren<ParticleSystem>().isPlaying);
            Assert.True(strikes.GetChild(0).gameObject.activeSelf);
            Assert.True(objectiveStrikes.GetChild(0).gameObject.activeSelf);
            Assert.False(strikes.GetChild(1).gameObject.activeSelf);
            // The count falls to 1 after the Thali and to 0 after the Salt, which is when the
            // finale prompt is expected to appear.
            Assert.Equal(1f, items.countItems);
            Assert.False(finalPrompt.activeSelf);

            Walk(house, KeyCode.S, z => z < 0.1f);
            Assert.False(house.Player.IsInCourtyard);
            InteractionTests.Turn(house, -90);
            InteractionTests.Interact();
            InteractionTests.Interact();
            InteractionTests.Turn(house, 90);
            Walk(house, KeyCode.W, z => z > 5);
            // Turns to face the Salt circle at x 2 before holding E.
            InteractionTests.Turn(house, 90);
            HoldE(1.2f);
            Assert.True(salt == null);
            Assert.True(saltSlot.GetComponent<MeshRenderer>().enabled);
            Assert.True(strikes.GetChild(1).gameObject.activeSelf);
            Assert.Equal(0f, items.countItems);
            Assert.True(finalPrompt.activeSelf);

            // With every item placed, interacting is expected to switch scenes and to write the
            // cleared flag to the save file.
            InteractionTests.Interact();
            Assert.Equal("Final Video", SceneManager.GetActiveScene().name);
            Assert.False(JsonSaveSystem.CurrentSettings.isContinueActive);
            Assert.Contains("\"isContinueActive\": false", System.IO.File.ReadAllText(SaveFile));
        }
    }
}
