/*
 * Runs the Loader scene twice around a first-time setup. The first run opens the first-time scene,
 * whose slider and volume profile the test builds. Brightness is then set and saved, and the
 * second Loader run goes to the Menu.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class StartTests : GameTest
    {
        private static void Loader() => Scene.Load("Loader", () =>
        {
            Scene.Make<FirstTimeLoaderDetect>("Loader");
            Scene.Make<PlayerInputManager>("Input Manager").With(("playerControls", Scene.Controls()));
        });

        [Fact]
        public void FirstLaunchSetsBrightnessThenGoesStraightToTheMenu()
        {
            // The profile holds a ColorAdjustments component so that BrightnessAdjust has a
            // postExposure to write and TryGet can find it.
            var profile = new VolumeProfile().With(("components", new List<VolumeComponent> { new ColorAdjustments() }));
            FirstTimeSetup setup = null;
            EngineHost.AddScene("First Time Scene", () =>
                setup = Scene.Make<FirstTimeSetup>("Setup").With(("BrightnessVolume", profile),
                    ("BrightnessSlider", Scene.Make<Slider>("Brightness").With(("m_MinValue", -2f), ("m_MaxValue", 2f)))));
            // The first-time scene is registered before Loader runs so the loader can switch to it
            // on the following step.
            Loader();
            EngineHost.Step();
            Assert.Equal("First Time Scene", SceneManager.GetActiveScene().name);

            setup.BrightnessSlider.value = 1.25f;
            setup.BrightnessAdjust(1.25f);
            setup.SaveSettings();
            profile.TryGet(out ColorAdjustments adjustments);
            // The exposure and the BrightnessPreference key both hold the 1.25 passed in.
            Assert.Equal(1.25f, adjustments.postExposure.value);
            Assert.Equal(1.25f, PlayerPrefs.GetFloat("BrightnessPreference"));

            Loader();
            EngineHost.Step();
            Assert.Equal("Menu", SceneManager.GetActiveScene().name);
        }
    }
}
