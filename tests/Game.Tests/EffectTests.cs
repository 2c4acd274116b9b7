/*
 * Exercises visual effect scripts in a loaded house: rain toggled by the space bar, a water spray
 * putting out a fire, an item's sparkle, dissolve materials and simple movers, and a showcase that
 * pages through objects and backgrounds while a viewer turns a copied preview. Each test builds
 * its objects inside House.Load's callback into locals captured by the closure. It then drives
 * frames through EngineHost with Tap, Step and Run and checks component state. Values held by
 * materials are read back through reflection on a non-public getter.
 */
using System.Reflection;
using DigitalRuby.RainMaker;
using DissolveExample;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

namespace Game.Tests
{
    public class EffectTests : GameTest
    {
        [Fact]
        public void RainToggleSprayOnFireAndItemSparkle()
        {
            // The locals start as null, are filled inside the build callback and are read after
            // Load returns.
            BaseRainScript rain = null;
            ParticleSystem spray = null, flames = null, sparkle = null;
            ItemManager items = null;
            ItemPicker ghee = null;
            House.Load(h =>
            {
                items = Scene.Make<ItemManager>("Item Manager").Wire();
                ghee = Scene.Box("Ghee", new Vector3(-40, 0.25f, 0), new Vector3(0.5f, 0.5f, 0.5f)).gameObject.AddComponent<ItemPicker>();
                ghee.gameObject.AddComponent<Outline>();
                ghee.gameObject.AddComponent<Rigidbody>();
                ghee.Wire();
                // The sparkle sits under the ghee box and is handed the box's ItemPicker; the item
                // manager's equipped flag, set at the end, is what stops it.
                sparkle = Scene.Make<ParticleSystem>("Sparkle", ghee.transform, new Vector3(-40, 0, 0));
                sparkle.gameObject.AddComponent<ParticlesForInteractables>().With(("itemPicker", ghee));
                rain = Scene.Make<BaseRainScript>("Rain");
                // The demo script is handed this rain script, which the space-bar taps below act
                // on.
                Scene.Make<DemoScriptStartRainOnSpaceBar>("Rain Demo").RainScript = rain;
                spray = Scene.Make<ParticleSystem>("Water Spray", null, new Vector3(-30, 1, -30));
                spray.gameObject.AddComponent<ParticleCollision>();
                // The spray starts inactive so the flames are first seen playing; activating it
                // later is the step under test.
                spray.gameObject.SetActive(false);
                var fire = Scene.Box("Fire", new Vector3(-30, 1, -20), new Vector3(1, 1, 1)).gameObject.AddComponent<ExtinguishableFire>();
                flames = Scene.Make<ParticleSystem>("Flames", fire.transform, new Vector3(-30, 1, -20));
            });
            Assert.False(rain.EnableWind);
            Assert.True(flames.isPlaying);

            // One tap turns rain on at full intensity with wind, and a second tap turns both off
            // again, so the space bar toggles.
            EngineHost.Tap(KeyCode.Space);
            EngineHost.Step();
            Assert.Equal(1f, rain.RainIntensity);
            Assert.True(rain.EnableWind);
            EngineHost.Tap(KeyCode.Space);
            EngineHost.Step();
            Assert.Equal(0f, rain.RainIntensity);
            Assert.False(rain.EnableWind);

            spray.gameObject.SetActive(true);
            EngineHost.Step();
            Assert.False(flames.isPlaying);

            // A sparkle stopped by hand is playing again a frame later while nothing is equipped;
            // after SetEquipped(true) it stays stopped.
            sparkle.Stop();
            EngineHost.Step();
            Assert.True(sparkle.isPlaying);
            items.SetEquipped(true);
            EngineHost.Step();
            Assert.False(sparkle.isPlaying);
        }

        /// <summary>
        /// Reads the float named _Dissolve from the renderer's material by finding a non-public
        /// instance GetFloat on Material through reflection and invoking it.
        /// </summary>
        private static float Dissolve(Renderer renderer) => (float)typeof(Material)
            .GetMethod("GetFloat", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(renderer.material, new object[] { "_Dissolve" });

        [Fact]
        public void DissolveScriptsDriveTheirMaterialsAndTargetsMove()
        {
            MeshRenderer reveal = null, childPart = null, offset = null, direction = null;
            Transform follower = null, rotator = null, fan = null;
            House.Load(h =>
            {
                // Makes a MeshRenderer holding one fresh Material, so each dissolve script works
                // on its own material.
                MeshRenderer Part(string name, Transform parent = null)
                {
                    var r = Scene.Make<MeshRenderer>(name, parent);
                    r.materials = new[] { new Material() };
                    return r;
                }
                reveal = Part("Revealed Item");
                reveal.gameObject.AddComponent<DissolveReveal>();
                childPart = Part("Part", Scene.Make<DissolveChilds>("Dissolving").transform);
                offset = Part("Offset");
                offset.gameObject.AddComponent<DissolveOffest>();
                direction = Part("Direction");
                direction.gameObject.AddComponent<RotatorDissolveDir>().Speed = new Vector3(0, 2, 0);
                follower = Scene.Make<Follow>("Follower", null, new Vector3(0, 1, 0)).transform;
                follower.GetComponent<Follow>().speed = 1f;
                follower.GetComponent<Follow>().height = 2f;
                rotator = Scene.Make<Rotator>("Rotator").transform;
                rotator.GetComponent<Rotator>().Speed = 40f;
                fan = Scene.Make<FanRotate>("Fan").With(("enableRotation", true), ("spinSpeed", 60f)).transform;
            });
            EngineHost.Run(0.25f);
            Assert.InRange(Dissolve(reveal), 0.1f, 0.35f);
            Assert.Equal(0f, offset.material.GetVector("_DissolveOffest").magnitude);

            EngineHost.Tap(KeyCode.I);
            // The total run time is 0.25 + 1.25 = 1.5 s, and the ranges fit a rate times 1.5:
            // direction speed 2 gives 3, the rotator's 40 gives 60 degrees and the fan's 60 gives
            // 90.
            EngineHost.Run(1.25f);
            Assert.InRange(Dissolve(childPart), 0.7f, 0.8f);
            Assert.InRange(offset.material.GetVector("_DissolveOffest").magnitude, 0.2f, 0.3f);
            Assert.InRange(direction.material.GetVector("_DissolveDirection").magnitude, 2.9f, 3.1f);
            Assert.InRange(follower.position.y, 2.4f, 2.6f);
            Assert.InRange(rotator.eulerAngles.x, 55f, 65f);
            Assert.InRange(fan.eulerAngles.y, 85f, 95f);
        }

        [Fact]
        public void ShowcaseStepsObjectsAndBackgroundsAndViewerTurnsItsPreview()
        {
            // Three items under one parent and two backgrounds under another let the showcase page
            // through each list on its own.
            GameObject[] items = new GameObject[3], backgrounds = new GameObject[2];
            Transform shelf = null;
            Item3DViewer viewer = null;
            House.Load(h =>
            {
                shelf = Scene.Object("Objects").transform;
                var walls = Scene.Object("Backgrounds").transform;
                for (int i = 0; i < 3; i++) items[i] = Scene.Object("Item " + i, shelf);
                for (int i = 0; i < 2; i++) backgrounds[i] = Scene.Object("Background " + i, walls);
                var showcase = Scene.Make<ItemShowcase>("Showcase").With(("objectsParent", shelf), ("backgroundsParent", walls)).Wire();
                showcase.ObjectNext = KeyCode.RightArrow;
                showcase.ObjectPrev = KeyCode.LeftArrow;
                showcase.BackgroundNext = KeyCode.UpArrow;
                showcase.BackgroundPrev = KeyCode.DownArrow;
                viewer = Scene.Make<Item3DViewer>("Viewer");
            });
            // After the first frame only the first item and the first background are active.
            EngineHost.Step();
            Assert.Equal(new[] { true, false, false }, System.Array.ConvertAll(items, i => i.activeSelf));
            Assert.Equal(new[] { true, false }, System.Array.ConvertAll(backgrounds, b => b.activeSelf));

            // Left from item 0 wraps to the last item, 2; backgrounds stay on 0 until Up moves
            // them to 1 without changing the items.
            EngineHost.Tap(KeyCode.LeftArrow);
            EngineHost.Step();
            Assert.Equal(new[] { false, false, true }, System.Array.ConvertAll(items, i => i.activeSelf));
            Assert.Equal(new[] { true, false }, System.Array.ConvertAll(backgrounds, b => b.activeSelf));
            EngineHost.Tap(KeyCode.UpArrow);
            EngineHost.Step();
            Assert.Equal(new[] { false, false, true }, System.Array.ConvertAll(items, i => i.activeSelf));
            Assert.Equal(new[] { false, true }, System.Array.ConvertAll(backgrounds, b => b.activeSelf));
            Assert.NotEqual(0f, shelf.eulerAngles.y);

            // Viewing item 0 and then item 2 leaves a single preview at (1000, 1000, 1000), the
            // clone of item 2; FindObjectsOfType with true also searches inactive objects.
            viewer.Item3DView(items[0]);
            viewer.Item3DView(items[2]);
            EngineHost.Step();
            Transform preview = Assert.Single(Object.FindObjectsOfType<Transform>(true), t => t.position == new Vector3(1000, 1000, 1000));
            Assert.Equal("Item 2(Clone)", preview.name);
            // Two drags of delta 10 along x turn the preview by -20 degrees in all, which the
            // Euler angle reads as 360 - 20 = 340; the comparison rounds to one decimal place.
            for (int i = 0; i < 2; i++)
            {
                var drag = new PointerEventData(null) { delta = new Vector2(10, 0) };
                viewer.OnDrag(drag);
            }
            Assert.Equal(340f, preview.eulerAngles.y, 1);
        }
    }
}
