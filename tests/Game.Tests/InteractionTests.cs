/*
 * Drives player interaction in a loaded house by turning the view with mouse deltas and tapping E.
 * It checks notes, the prompt shown by wall writing, and doll collection, together with what each
 * writes to the save file and the Steam achievement list. Props are box colliders with an Outline,
 * placed one unit from the player on different sides at 1.7 height, so a 90 degree turn moves the
 * look from one to the next.
 */
using Steamworks;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class InteractionTests : GameTest
    {
        /// <summary>A lookable thing on a box collider with its outline, as the house's props are.</summary>
        internal static T Prop<T>(string name, Vector3 position, Vector3 size) where T : Component
        {
            BoxCollider box = Scene.Box(name, position, size);
            box.gameObject.AddComponent<Outline>();
            // The requested component is added last and is the one returned, so callers can chain
            // With on it.
            return box.gameObject.AddComponent<T>();
        }

        /// <summary>Turns the player by a number of degrees, and tilts the view up by <paramref name="up"/> (the mouse at sensitivity 2).</summary>
        internal static void Turn(House house, float degrees, float up = 0)
        {
            // With sensitivity 2 the mouse delta is half the wanted angle, so a 90 degree turn
            // sends a delta of 45.
            house.Look.MouseSensitivity = 2f;
            EngineHost.MouseDelta(new Vector2(degrees / 2f, up / 2f));
            EngineHost.Step();
            // The delta goes back to zero and the engine steps again, so the turn applies on a
            // single frame instead of repeating each step.
            EngineHost.MouseDelta(Vector2.zero);
            EngineHost.Step();
        }

        /// <summary>E down for a frame, then up for a frame.</summary>
        internal static void Interact()
        {
            EngineHost.Tap(KeyCode.E);
            EngineHost.Step();
            EngineHost.Step();
        }

        [Fact]
        public void NotesOpenAndCloseAndAllReadUnlockLoreMaster()
        {
            Hud hud = null;
            GameObject panel = null;
            Text noteText = null;
            House house = House.Load(h =>
            {
                hud = Hud.Build(h);
                panel = Scene.Object("Note Panel");
                noteText = Scene.Make<Text>("Note Text", panel.transform);
                // notesInLevel is 2, so reading both notes in the scene counts as reading all of
                // them.
                Scene.Make<NoteManager>("Note Manager").With(("notePanel", panel), ("noteText", noteText), ("notesInLevel", 2)).Wire();
                Prop<Note>("Villager Note", new Vector3(0, 1.7f, 1f), new Vector3(0.6f, 1, 0.3f)).With(("noteIndex", 0));
                Prop<Note>("Diary Page", new Vector3(1f, 1.7f, 0), new Vector3(0.3f, 1, 0.6f)).With(("noteIndex", 1));
                Prop<DecalSubtitle>("Wall Writing", new Vector3(-1f, 1.7f, 0), new Vector3(0.3f, 1, 0.6f));
            });
            EngineHost.Step();
            Assert.False(panel.activeSelf);

            // The villager note is in front at the start. Opening and closing it leaves LoreMaster
            // false, since only one of the two notes has been read.
            Interact();
            Assert.True(panel.activeSelf);
            Assert.StartsWith("To whoever reads this", noteText.text);
            Interact();
            Assert.False(panel.activeSelf);
            Assert.False(JsonSaveSystem.CurrentSettings.LoreMaster);

            // A 90 degree turn faces the diary page at x = 1. Reading this second note sets
            // LoreMaster, writes it to the save file and unlocks Lore_Master.
            Turn(house, 90);
            Interact();
            Assert.True(panel.activeSelf);
            Assert.StartsWith("Diary, page 1", noteText.text);
            Assert.True(JsonSaveSystem.CurrentSettings.LoreMaster);
            Assert.Contains("\"LoreMaster\": true", System.IO.File.ReadAllText(SaveFile));
            Assert.Contains("Lore_Master", SteamClient.UnlockedAchievements);
            // Closes the diary before the look moves on.
            Interact();

            // The turns now add up to 270 degrees, which matches -90 and faces the wall writing at
            // x = -1, so its prompt shows. One more 90 degree turn brings the look back to the
            // villager note, and the prompt hides.
            Turn(house, 180);
            Assert.True(hud.Prompt.gameObject.activeSelf);
            Assert.Equal("Do not urinate here", hud.Prompt.text);
            Turn(house, 90);
            Assert.False(hud.Prompt.gameObject.activeSelf);
        }

        [Fact]
        public void DollsAreCollectedCountedAndTheLastUnlocksTheCollector()
        {
            Hud hud = null;
            KaalaJaaduDoll first = null, last = null;
            // The save starts with dolls 2 to 7 collected and a count of 6, so the two dolls in
            // the scene bring the total to 7 and then to 8 of 8.
            JsonSaveSystem.LoadFromJson();
            JsonSaveSystem.CurrentSettings.CollectiblesCount = 6;
            for (int i = 2; i < 8; i++) JsonSaveSystem.CurrentSettings.dolls[i] = true;
            JsonSaveSystem.SaveToJson();
            House house = House.Load(h =>
            {
                hud = Hud.Build(h);
                first = Prop<KaalaJaaduDoll>("Doll 0", new Vector3(0, 1.7f, 0.9f), new Vector3(0.6f, 1, 0.3f));
                last = Prop<KaalaJaaduDoll>("Doll 1", new Vector3(0.9f, 1.7f, 0), new Vector3(0.3f, 1, 0.6f)).With(("CollectibleIndex", 1));
                var dolls = new System.Collections.Generic.List<GameObject> { first.gameObject, last.gameObject };
                // The other six list entries are empty objects, so dollsList holds eight entries.
                for (int i = 2; i < 8; i++) dolls.Add(Scene.Object("Doll " + i));
                h.Game.With(("dollManager", Scene.Make<DollManager>("Doll Manager").With(("dollsList", dolls), ("pauseMenu", hud.Pause), ("notificationPop", hud.Notification))));
            });
            EngineHost.Step();
            // The first doll stands in front of the player, so the crosshair shows the interact
            // sprite after the first step.
            Assert.Equal(hud.Interact, hud.Crosshair.sprite);

            // Collecting the first doll hides it and shows 7/8 in the pop-out and the pause menu.
            // It saves the count but does not unlock The_Collector yet.
            Interact();
            Assert.False(first.gameObject.activeSelf);
            Assert.Equal("Cursed Dolls = 7/8", hud.Notification.GetComponentInChildren<Text>().text);
            Assert.Equal("Cursed Dolls = 7/8", hud.PauseText("collectibleText"));
            Assert.Contains("\"CollectiblesCount\": 7", System.IO.File.ReadAllText(SaveFile));
            Assert.DoesNotContain("The_Collector", SteamClient.UnlockedAchievements);

            // The last doll makes 8/8, saves TheCollector and unlocks The_Collector.
            Turn(house, 90);
            Interact();
            Assert.False(last.gameObject.activeSelf);
            Assert.Equal("Cursed Dolls = 8/8", hud.Notification.GetComponentInChildren<Text>().text);
            string saved = System.IO.File.ReadAllText(SaveFile);
            Assert.Contains("\"CollectiblesCount\": 8", saved);
            Assert.Contains("\"TheCollector\": true", saved);
            Assert.Contains("The_Collector", SteamClient.UnlockedAchievements);
        }
    }
}
