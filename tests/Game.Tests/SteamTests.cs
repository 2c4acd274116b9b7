/*
 * Loads a Haveli scene with a SteamIntegration listing two achievement IDs and checks what
 * SteamClient records.
 */
using Steamworks;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class SteamTests : GameTest
    {
        [Fact]
        public void AchievementsAreRecordedAndNotClearedOutsideTheEditor()
        {
            SteamIntegration steam = null;
            Scene.Load("Haveli", () => steam = Scene.Make<SteamIntegration>("Steam")
                .With(("AchievementIDs", new[] { "Lore_Master", "Uncatchable" })));
            EngineHost.Step();
            Assert.Equal("Player", SteamClient.Name);

            steam.UnlockAchievement("Uncatchable");
            Assert.Equal(new[] { "Uncatchable" }, SteamClient.UnlockedAchievements);

            steam.ClearAllAchievements();
            // After ClearAllAchievements, the unlocked achievement is still recorded.
            Assert.Contains("Uncatchable", SteamClient.UnlockedAchievements);
        }
    }
}
