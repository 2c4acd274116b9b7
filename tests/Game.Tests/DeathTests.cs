/*
 * Drives the player-death flow in one test. It builds a haunted house with a death video, a
 * respawn point and a fade-in director, then has the death component report two enemy kills. The
 * first kill plays the clip sequence, costs a life, respawns the player at the given point and
 * records one catch in the saved settings. The second kill starts from a single life and loads the
 * game-over scene, whose restart-menu buttons are then checked to load the house and the menu. The
 * assertions sit between EngineHost.Run calls, so they depend on the simulated time that passes
 * between them.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.SceneManagement;
using UnityEngine.Video;
using Xunit;

namespace Game.Tests
{
    public class DeathTests : GameTest
    {
        [Fact]
        public void KillsTakeLivesThenTheGameIsOver()
        {
            VideoPlayer video = null;
            Transform respawn = null;
            House house = GhostTests.Haunted(new Vector3(0, 0, 30), h =>
            {
                FlowTests.Flow(h, new System.Collections.Generic.List<GameObject>());
                video = Scene.Make<VideoPlayer>("Death Video");
                respawn = Scene.Object("Respawn").transform;
                respawn.position = new Vector3(5, 1.1f, 5);
                // All three spawn entries are the same transform, so whichever one is used after a
                // kill, the player lands at (5, 1.1, 5).
                h.Player.With(("spawnPointsForPlayer", new[] { respawn, respawn, respawn }));
                h.Lives.With(("vdPlayer", video), ("videoPlayerObject", video.gameObject), ("gameOverScene", "Game Over"));
                h.UI.With(("FadeInObject", Scene.Make<PlayableDirector>("Fade In").gameObject));
            });
            EngineHost.Run(0.5f);
            // Moves the player away from the respawn point first, so the later x = 5, z = 5 check
            // shows that a respawn took place.
            house.Player.transform.position = new Vector3(0, 1.1f, -5);

            house.Death.EnemyKilling();
            EngineHost.Run(0.5f);
            Assert.True(video.gameObject.activeSelf);
            Assert.StartsWith("videoClipsList", video.clip.name);
            // One kill takes one life, and two are expected to remain.
            Assert.Equal(2, house.Player.Lives);
            // The clips change over time: a clip from the list plays first, the first-life clip
            // follows a second later, and a further second later the video object is off.
            EngineHost.Run(1f);
            Assert.StartsWith("firstLive", video.clip.name);
            EngineHost.Run(1f);
            Assert.False(video.gameObject.activeSelf);
            Assert.Equal(5f, house.Player.transform.position.x, 2);
            Assert.Equal(5f, house.Player.transform.position.z, 2);
            // The catch counter is read from the static save settings and must be exactly one
            // after the first death.
            Assert.Equal(1, JsonSaveSystem.CurrentSettings.KamlaCatchCount);
            Assert.False(house.Enemy.gameObject.activeSelf);

            // The last life: the game-over scene, whose buttons restart the house or go to the menu.
            PlayerDeathRestartMenu menu = null;
            // Registers what the "Game Over" scene holds when it is loaded; the lambda assigns the
            // created restart menu to menu.
            EngineHost.AddScene("Game Over", () => menu = Scene.Make<PlayerDeathRestartMenu>("Restart Menu")
                .With(("loadingTips", new System.Collections.Generic.List<string> { "Hide." }),
                    ("loadingBackground", new System.Collections.Generic.List<Sprite> { new Sprite() })).Wire());
            // With one life left, the next kill is the last and should load the scene named by
            // gameOverScene.
            house.Player.Lives = 1;
            house.Death.EnemyKilling();
            EngineHost.Run(2f);
            Assert.Equal("Game Over", SceneManager.GetActiveScene().name);
            menu.HaveliLoad();
            EngineHost.Step();
            Assert.Equal("Haveli", SceneManager.GetActiveScene().name);
            EngineHost.Run(0.5f);
            // Goes back to the game-over scene so that the menu button is tested from there rather
            // than from the house.
            SceneManager.LoadScene("Game Over");
            EngineHost.Step();
            menu.MenuLoad();
            EngineHost.Step();
            Assert.Equal("Menu", SceneManager.GetActiveScene().name);
        }
    }
}
