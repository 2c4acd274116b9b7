using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Rendering.Universal;
using Xunit;

namespace Game.Tests
{
    public class PuzzleTests : GameTest
    {
        private static Vector3 At(float x, float z) => new Vector3(x, 1.6f, z);

        [Fact]
        public void StatuesTurnedAsTheDecalsShowReleaseTheCamphor()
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
                    BoxCollider box = Scene.Box("Statue " + i, At(2 * i - 3, 3), new Vector3(0.5f, 0.5f, 0.5f), tag: "Statue");
                    box.gameObject.AddComponent<Outline>();
                    return box.gameObject.AddComponent<StatueRotate>().With(("statueNumber", i));
                }).ToArray();
                decals = Enumerable.Range(0, 4).Select(i => Scene.Object("Decal " + i)).ToArray();
                Transform end = Scene.Object("Camphor End").transform;
                end.position = new Vector3(0, 1, 7);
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
                EngineHost.Reset();
                h = House.Load(Build);
                shown = decals.Select(d => (int)Math.Round(d.transform.localRotation.eulerAngles.z / 90) % 4).ToArray();
            } while (!shown.Contains(0));
            h.Enemy.gameObject.SetActive(false);

            for (int i = 0; i < 4; i++)
            {
                Kit.Stand(h, 2 * i - 3, 1, At(2 * i - 3, 3));
                for (int turn = 0; turn < shown[i]; turn++)
                {
                    Quaternion before = statues[i].transform.localRotation;
                    Assert.False(puzzle.Unlocked);
                    Kit.E();
                    EngineHost.Run(0.3f);
                    Assert.Equal(90f, Quaternion.Angle(before, statues[i].transform.localRotation), 0);
                }
            }
            EngineHost.Run(0.5f);
            Assert.True(puzzle.Unlocked);
            Assert.Equal(h.Player.ItemContainer, camphor.transform.parent);
            Assert.Contains("The_All_Knowing", Steamworks.SteamClient.UnlockedAchievements);
            Assert.Contains("\"TheAllKnowing\": true", File.ReadAllText(SaveFile));
        }
    }
}
