/*
 * Checks the level flow on a difficulty setting: how many jump scares stay active, the ghost's
 * speeds, when the ghost appears as items are placed, and what a finished run saves and unlocks.
 * Flow builds the pieces the FlowManager is handed and links them into the house's game and death
 * managers. GhostTests.Haunted runs it as its build step, and HidingTests reuses it. The test then
 * rebuilds the level after a saved death to check the rules of a later run.
 */
using System.Collections.Generic;
using System.Linq;
using Steamworks;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class FlowTests : GameTest
    {
        /// <summary>The level's flow with ten jump scares, six items to find and the pieces it switches.</summary>
        internal static FlowManager Flow(House h, List<GameObject> scares)
        {
            // The caller's list receives the ten scare objects so the test can count which remain
            // active; a caller that builds twice must clear it first.
            scares.AddRange(Enumerable.Range(0, 10).Select(i => Scene.Object("Scare " + i)));
            var items = Scene.Make<ItemManager>("Item Manager").Wire();
            // Six ingredients tagged CourtyardItem go under the item manager's IngredientsParent.
            for (int i = 0; i < 6; i++) Scene.Object("Ingredient " + i, items.IngredientsParent).tag = "CourtyardItem";
            var pause = Scene.Make<PauseMenuAndRecipeManager>("Pause Menu").Wire();
            var panel = Scene.Make<ObjectivePanel>("Objective Panel").With(("pauseMenu", pause)).Wire();
            panel.gameObject.AddComponent<Animator>();
            var door = Scene.Make<DoorScriptCode>("Normal Door");
            door.enabled = false;
            var crying = Scene.Make<AudioSource>("Faint Crying");
            var flow = Scene.Make<FlowManager>("Flow Manager").With(("kamlaGameObject", h.Enemy.gameObject), ("pauseMenu", pause),
                ("activeObjectivePanel", Scene.Make<ActiveObjectivePanel>("Active Objective Panel").Wire()), ("normalDoor", door.gameObject),
                ("kamlaFaintCrying", crying.gameObject), ("jumpscaresList", scares.ToList()),
                ("obstacleSpawner", Scene.Make<ObstacleSpawner>("Obstacles").With(("obstaclePrefabs", new List<GameObject>()))),
                ("initialSpawnPoints", new[] { Scene.Make<Transform>("Far Spawn", null, new Vector3(80, 0, 80)) })).Wire();
            var bells = Scene.Make<HangingBellManager>("Bells").Wire();
            // Eight bell points are made as children of the bell manager's own transform, which is
            // then named as their holder.
            for (int i = 0; i < 8; i++) Scene.Object("Bell Point " + i, bells.transform);
            bells.With(("spawnPostionsHolder", bells.transform));
            h.Game.With(("flowManager", flow), ("Panel", panel), ("RandomGenMan", Scene.Make<RandomGenManager>("Random Gen").Wire()),
                ("hangingBellManager", bells));
            h.Death.With(("pauseMenu", pause));
            return flow;
        }

        /// <summary>
        /// Parses the save file itself as PlayerData, so the assertions see what was written to
        /// disk rather than the settings in memory.
        /// </summary>
        private static PlayerData Saved(string file) => JsonUtility.FromJson<PlayerData>(System.IO.File.ReadAllText(file));

        [Fact]
        public void ScaresSpeedsSpawnsAndTheBestTime()
        {
            // Difficulty index 1 is set before the level loads; with it, eight of the ten scares
            // stay active and the ghost's speeds are 1.5 and 3.5.
            JsonSaveSystem.CurrentSettings.DifficultyIndex = 1;
            var scares = new List<GameObject>();
            House house = GhostTests.Haunted(new Vector3(0, 0, 30), h => Flow(h, scares));
            EngineHost.Step();
            Assert.Equal(8, scares.Count(s => s.activeSelf));
            Assert.Equal(1.5f, house.Enemy.enemySpeedIdle);
            Assert.Equal(3.5f, house.Enemy.enemySpeedChase);
            Assert.False(house.Enemy.gameObject.activeSelf);

            // One item placed of six: the ghost comes.
            ItemManager.Instance.countItems = 5;
            EngineHost.Run(0.1f);
            Assert.True(house.Enemy.gameObject.activeSelf);

            // The last item placed after 3 s: the time is the best so far; never died nor chased.
            EngineHost.Run(2.9f);
            ItemManager.Instance.countItems = 0;
            EngineHost.Run(0.1f);
            // The timer is compared after rounding to one decimal place, and the achievements are
            // sorted so the order they were unlocked in does not matter.
            Assert.Equal(3f, Saved(SaveFile).NormalModeTimer, 1);
            Assert.Equal(new[] { "Death_Defier", "The_Perfect_Ritual" }, SteamClient.UnlockedAchievements.OrderBy(a => a));

            // After a death with the underground open: five scares, the ghost within 2 s (up to 2 s drawn); the run, quicker, ends on the last life.
            JsonSaveSystem.CurrentSettings.isOnceDead = JsonSaveSystem.CurrentSettings.isUndergroundUnlocked = true;
            // The death and underground flags are written to the save before the engine is reset
            // and the level reloaded.
            JsonSaveSystem.SaveToJson();
            // Flow adds to this list, so without clearing it the count would also take in the ten
            // objects of the first load.
            scares.Clear();
            EngineHost.Reset();
            house = GhostTests.Haunted(new Vector3(0, 0, 30), h => Flow(h, scares));
            EngineHost.Step();
            Assert.Equal(5, scares.Count(s => s.activeSelf));
            EngineHost.Run(2.5f);
            Assert.True(house.Enemy.gameObject.activeSelf);
            // Lives are set to 1 just before the last item is placed, which gives the last-life
            // achievement; the saved file then has isOnceDead cleared.
            house.Player.Lives = 1;
            ItemManager.Instance.countItems = 0;
            EngineHost.Run(0.1f);
            Assert.Contains("At_Deaths_Door", SteamClient.UnlockedAchievements);
            Assert.InRange(Saved(SaveFile).NormalModeTimer, 2.5f, 2.7f);
            Assert.False(Saved(SaveFile).isOnceDead);
        }
    }
}
