using UnityEngine;
using UnityEngine.InputSystem;
using Xunit;

namespace Game.Tests
{
    public class PlayerTests : GameTest
    {
        [Fact]
        public void WalkSprintAndLook()
        {
            House house = House.Load();
            EngineHost.Run(0.5f);
            Vector3 start = house.Player.transform.position;

            EngineHost.Press(KeyCode.W);
            EngineHost.Run(0.5f);
            float walked = house.Player.transform.position.z - start.z;
            Assert.True(walked > 1f, "walked " + walked);
            Assert.Equal(100f, house.Stamina.Stamina);

            EngineHost.Press(KeyCode.LeftShift);
            float before = house.Player.transform.position.z;
            EngineHost.Run(0.5f);
            Assert.True(house.Player.transform.position.z - before > walked, "sprinted " + (house.Player.transform.position.z - before));
            Assert.True(house.Stamina.Stamina < 100f);
            Assert.True(house.StaminaSlider.value < 100f);

            EngineHost.Release(KeyCode.LeftShift);
            EngineHost.Release(KeyCode.W);
            float drained = house.Stamina.Stamina;
            EngineHost.Run(6f);
            Assert.True(house.Stamina.Stamina > drained);

            float yaw = house.Player.transform.eulerAngles.y;
            house.Look.MouseSensitivity = 2f;
            EngineHost.MouseDelta(new Vector2(10, 0));
            EngineHost.Step();
            Assert.Equal(yaw + 20f, house.Player.transform.eulerAngles.y, 1);
        }
    
        [Fact]
        public void InputSurvivesTheNextSceneLoad()
        {
            InputActionAsset controls = Scene.Controls();
            Scene.Load("Loader", () => Scene.Make<PlayerInputManager>("Input Manager").With(("playerControls", controls)));
            House house = House.Load(h => h.InputManager.With(("playerControls", controls)));
            EngineHost.Run(0.5f);
            float z = house.Player.transform.position.z;

            EngineHost.Press(KeyCode.W);
            EngineHost.Run(0.5f);
            Assert.True(house.Player.transform.position.z > z + 1f);
        }
    }
}
