/*
 * Checks the scene optimisers against the player's position. Prop and underground batches and
 * light groups switch as the player moves, and the frame cap, fog and terrain trees are set at
 * load. The house adds an upper floor at (30, 0.5, 30), a Rooms batch holding two lamps tagged
 * AvoidDisable and a chair, a Cave batch, and light groups at z 10 and z 80 with a 30 unit check
 * distance.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class PerformanceTests : GameTest
    {
        [Fact]
        public void BatchesAndLightsFollowThePlayerAndLimitsAreSet()
        {
            GameObject rooms = null, cave = null, chair = null, nearLight = null, farLight = null;
            GameObject[] lamps = null;
            Terrain terrain = null;
            TerrainTreeToggle trees = null;
            House house = House.Load(h =>
            {
                Scene.Box("Upper Floor", new Vector3(30, 0.5f, 30), new Vector3(10, 1, 10));
                rooms = Scene.Object("Rooms");
                lamps = new[] { Scene.Object("Lamp A", rooms.transform), Scene.Object("Lamp B", rooms.transform) };
                foreach (GameObject lamp in lamps) lamp.tag = "AvoidDisable";
                chair = Scene.Object("Chair", rooms.transform);
                cave = Scene.Object("Cave");
                Scene.Make<Optimization>("Optimization").With(("propBatches", new[] { rooms.transform }),
                    ("underGroundBatch", cave.transform), ("ignoreItemsParent", Scene.Object("Always Shown").transform));

                nearLight = Scene.Make<Transform>("Hall Lights", null, new Vector3(0, 3, 10)).gameObject;
                farLight = Scene.Make<Transform>("Garden Lights", null, new Vector3(0, 3, 80)).gameObject;
                Scene.Make<LightOptimizer>("Light Optimizer").With(("lightBatches", new[] { nearLight.transform, farLight.transform }),
                    ("cullCheckDistance", 30f));
                Scene.Make<FPSLimit>("FPS Limit").With(("fpsLimit", 30));
                terrain = Scene.Make<Terrain>("Terrain");
                trees = Scene.Make<TerrainTreeToggle>("Trees Off");
            });
            // At load the frame cap is 30, terrain trees are off and fog density is 0.0001.
            Assert.Equal(30, Application.targetFrameRate);
            Assert.False(terrain.drawTreesAndFoliage);
            Assert.Equal(0.0001f, RenderSettings.fogDensity);

            // From the start position the cave batch is on and Rooms is off. The tagged lamps stay
            // active in the hierarchy while the untagged chair does not.
            EngineHost.Run(1.2f);
            Assert.True(cave.activeSelf);
            Assert.False(rooms.activeSelf);
            Assert.All(lamps, lamp => Assert.True(lamp.activeInHierarchy, lamp.name));
            Assert.False(chair.activeInHierarchy);
            // The hall lights at z 10 lie within the 30 unit check distance and stay on; the
            // garden lights at z 80 go off.
            Assert.True(nearLight.activeSelf);
            Assert.False(farLight.activeSelf);

            // Standing on the upper floor at y 2.1 swaps the batches: the cave goes off, and Rooms
            // and the chair come on.
            house.Player.transform.position = new Vector3(30, 2.1f, 30);
            EngineHost.Run(1f);
            Assert.False(cave.activeSelf);
            Assert.True(rooms.activeSelf);
            Assert.True(chair.activeInHierarchy);

            // Disabling the toggle brings the trees back and raises fog density to 0.0005.
            trees.enabled = false;
            Assert.True(terrain.drawTreesAndFoliage);
            Assert.Equal(0.0005f, RenderSettings.fogDensity);
        }
    }
}
