/*
 * Assembles the scene every test starts from: Load runs Scene.Load with a step that builds the
 * common objects and then the caller's step, and returns the House whose fields point at them.
 * Build makes each piece before the managers that are handed it, so every With call names objects
 * that already exist, and Wire is called on a component once its values are given. The player
 * stands near the origin, the ghost on the first of two waypoints about 60 units off, and the
 * suitcase in the opposite direction.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Rendering.Universal;
using UnityEngine.UI;

namespace Game.Tests
{
    /// <summary>
    /// The pieces that every level scene holds, joined as the Haveli scene joins them: the managers, the
    /// player with its camera, the ghost on its waypoints far away, and a floor. Tests add their own
    /// objects in the build callback, and reach the pieces through the fields.
    /// </summary>
    public sealed class House
    {
        public const string SceneName = "Haveli";
        public GameManager Game;
        public UIManager UI;
        public SoundManager Sound;
        public PlayerInputManager InputManager;
        public LanguageManager Language;
        public SteamIntegration Steam;
        public StaminaBar Stamina;
        public Slider StaminaSlider;
        public PlayerMovement Player;
        public Camera Camera;
        public MouseLook Look;
        public RaycastForCam Ray;
        public Enemy Enemy;
        public NavMeshAgent Agent;
        public Suitcase Suitcase;
        public PlayerDeathManager Death;
        public LiveSystem Lives;
        public Transform Waypoints;

        /// <summary>Loads the house; <paramref name="build"/> adds the job's own objects before the scene wakes.</summary>
        public static House Load(Action<House> build = null)
        {
            var house = new House();
            Scene.Load(SceneName, () =>
            {
                house.Build();
                build?.Invoke(house);
            });
            return house;
        }

        private void Build()
        {
            // A 200 by 200 floor whose top is at y 0, tagged Ground.
            Scene.Box("Floor", new Vector3(0, -0.5f, 0), new Vector3(200, 1, 200), tag: "Ground");

            InputManager = Scene.Make<PlayerInputManager>("Input Manager").With(("playerControls", Scene.Controls()));
            Language = Scene.Make<LanguageManager>("Language Manager")
                .With(("allLanguageScriptables", new[] { Scene.Language("English"), Scene.Language("Arabic") }));
            Steam = Scene.Make<SteamIntegration>("Steam");

            StaminaSlider = Scene.Make<Slider>("Stamina Slider");
            // The slider gets a Fill image under a Fill Area child.
            Scene.Make<Image>("Fill", Scene.Object("Fill Area", StaminaSlider.transform).transform);
            // Stamina starts full at 100, with decrease and increase values of 20 each.
            Stamina = Scene.Make<StaminaBar>("Stamina Bar")
                .With(("staminaBarSlider", StaminaSlider), ("MaxStamina", 100f), ("Stamina", 100f), ("decValue", 20f), ("incValue", 20f))
                .Wire();

            Sound = Scene.Make<SoundManager>("Sound Manager").With(("staminaBar", Stamina)).Wire();

            // The player stands at y 1.1 with the Player tag and layer; the camera is a child 1.7
            // above it.
            Player = Scene.Make<PlayerMovement>("Player", null, new Vector3(0, 1.1f, 0));
            Player.gameObject.tag = "Player";
            Player.gameObject.layer = LayerMask.NameToLayer("Player");
            var controller = Player.gameObject.AddComponent<CharacterController>();
            Camera = Scene.Make<Camera>("Main Camera", Player.transform, new Vector3(0, 1.7f, 0));
            Look = Camera.gameObject.AddComponent<MouseLook>().With(("playerBody", Player.transform));
            // The layerMask ~0 has every bit set, while excludeLayerMask has only the Player
            // layer's bit.
            Ray = Camera.gameObject.AddComponent<RaycastForCam>()
                .With(("layerMask", ~0), ("excludeLayerMask", 1 << LayerMask.NameToLayer("Player")));
            // GroundMask 1 is the bit for layer 0, and the ground check is a child of the player.
            Player.With(("Controller", controller), ("GroundMask", 1),
                ("groundCheck", Scene.Object("Ground Check", Player.transform).transform)).Wire();

            Waypoints = Scene.Object("Waypoints").transform;
            // The waypoints are at (60, 0, 60) and (70, 0, 60), and the ghost starts on the first.
            for (int i = 0; i < 2; i++) Scene.Object("Waypoint " + i, Waypoints).transform.position = new Vector3(60 + 10 * i, 0, 60);
            Enemy = Scene.Make<Enemy>("Kamla", null, new Vector3(60, 0, 60));
            Enemy.gameObject.tag = "Enemy";
            Agent = Enemy.gameObject.AddComponent<NavMeshAgent>();
            Enemy.gameObject.AddComponent<Animator>();
            Enemy.With(("wavepointParent", Waypoints), ("playerTarget", Player.transform)).Wire();

            Suitcase = Scene.Make<Suitcase>("Suitcase", null, new Vector3(-60, 0, -60));
            Suitcase.gameObject.AddComponent<Outline>();
            // Three decal projectors serve as the suitcase's number decals.
            Suitcase.With(("numberDecals", new[] { 0, 1, 2 }.Select(i => Scene.Make<DecalProjector>("Number " + i).gameObject).ToArray()));
            Suitcase.Wire();
            Lives = Scene.Make<LiveSystem>("Lives").Wire();
            Death = Scene.Make<PlayerDeathManager>("Death Manager").With(("player", Player), ("enemyref", Enemy),
                ("kamla", Enemy.gameObject), ("playerGameObject", Player.gameObject)).Wire();

            UI = Scene.Make<UIManager>("UI Manager").With(("EnemyRef", Enemy), ("Player", Player), ("MouseRef", Look)).Wire();
            // GameManager is made last, after every piece it is given: the player, ghost, look,
            // suitcase, death manager, lives and Steam objects.
            Game = Scene.Make<GameManager>("Game Manager").With(("Player", Player), ("EnemyRef", Enemy), ("MouseLookRef", Look),
                ("SuitcaseCamSwitchRef", Suitcase), ("PlayerDeathMan", Death), ("livesystem", Lives), ("Steam", Steam),
                ("EnemyGameObject", Enemy.gameObject)).Wire();
        }
    }
}
