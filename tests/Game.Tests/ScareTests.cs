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
            house.Player.transform.position = new Vector3(x, 1.1f, z);
            EngineHost.Step();
        }

        internal static T Trigger<T>(string name, Vector3 position, float size = 4f) where T : Component =>
            Scene.Box(name, position, new Vector3(size, size, size), trigger: true).gameObject.AddComponent<T>();

        private static void Reload()
        {
            SceneManager.LoadScene(House.SceneName);
            EngineHost.Step();
        }

        [Fact]
        public void ThunderFlashesOnceAndBringsTheExposureBack()
        {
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
            EngineHost.Run(0.5f);
            Assert.False(bolt.activeSelf);

            Go(house, 0, 20);
            EngineHost.Run(0.8f);
            Assert.True(bolt.activeSelf);
            Assert.True(exposure.postExposure.value > 4f, "exposure " + exposure.postExposure.value);
            Assert.True(house.Sound.DialogueSource.isPlaying);

            EngineHost.Run(1.5f);
            Assert.False(bolt.activeSelf);
            Assert.Equal(0f, exposure.postExposure.value);
            Assert.Equal(1, PlayerPrefs.GetInt("Thunder"));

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
                crawl = Trigger<KamlaCrawlJumpScare>("Crawl", new Vector3(-20, 1, 0)).With(("kamla", crawler),
                    ("raycastTurret", h.Camera.gameObject), ("smooth", 10f),
                    ("pointA", Scene.Make<Transform>("A", null, new Vector3(-20, 1, 30))),
                    ("pointB", Scene.Make<Transform>("B", null, new Vector3(-30, 1, 30))));
            });
            EngineHost.Run(0.5f);
            Assert.False(peeker.activeSelf);
            Assert.False(crawler.activeSelf);

            Go(house, 0, 20);
            EngineHost.Step();
            Assert.True(peeker.activeSelf);
            Assert.True(peekSource.isPlaying);
            Assert.True(house.Player.IsStun);
            Assert.True(house.Player.DisableSprinting);
            EngineHost.Run(1.1f);
            Assert.False(peeker.activeSelf);
            Assert.False(house.Player.DisableSprinting);
            Assert.Equal(1, PlayerPrefs.GetInt("Peek"));

            Go(house, -20, -10);
            Go(house, -20, 0);
            Assert.True(crawler.activeSelf);
            Assert.True(house.Player.DisableSprinting);
            EngineHost.Run(2f);
            Assert.False(crawler.activeSelf);
            Assert.False(house.Player.DisableSprinting);
            Assert.Equal(1, PlayerPrefs.GetInt("Crawl"));

            Reload();
            Assert.Equal(20, peek.ChancePercentage);
            Assert.Equal(20, crawl.ChancePercentage);
        }
    }
}
