using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Tests
{
    /// <summary>
    /// What the puzzles of the house share in the scene: the prompt text, the look ray, the item
    /// manager with the ritual items, and the player's moves (stand, face, press E).
    /// </summary>
    public static class Kit
    {
        /// <summary>
        /// The prompt line and the crosshair of the HUD, and the ghost's spawn point by its waypoints, far from
        /// the puzzles; the player has all three lives (with fewer, the ghost stays away after a respawn).
        /// </summary>
        public static Text Hud(House h)
        {
            Transform spawn = Scene.Object("Enemy Spawn").transform;
            spawn.position = new Vector3(60, 0, 60);
            h.Enemy.With(("enemySpawnPos", spawn));
            h.Player.With(("Lives", 3));
            Text prompt = Scene.Make<Text>("Prompt");
            h.UI.With(("text", prompt.gameObject), ("crosshairObject", Scene.Make<Animator>("Crosshair").gameObject));
            return prompt;
        }

        /// <summary>The hand models of the last <see cref="Items"/>, one per item, shown while it is held.</summary>
        public static Transform Hands;

        /// <summary>
        /// The item manager with the given items lying at their spots, their courtyard places and their
        /// hand models (at the camera), and the objective panel that a first pick shows.
        /// </summary>
        public static ItemPicker[] Items(House h, params (string name, GlobalConstants.RECIPE_ITEM type, Vector3 at)[] items)
        {
            Transform courtyard = Scene.Object("Courtyard Items").transform, hands = Hands = Scene.Object("Hands", h.Camera.transform).transform;
            Transform goTo = Scene.Object("Courtyard GoTo").transform;
            Scene.Object("GoTo 0", goTo);
            var pickers = items.Select(i =>
            {
                Scene.Object(i.name, courtyard).tag = "CourtyardItem";
                Scene.Object(i.name, hands).SetActive(false);
                Scene.Box(i.name + " Table", i.at - new Vector3(0, 0.65f, 0), new Vector3(1, 1, 1));
                BoxCollider box = Scene.Box(i.name, i.at, new Vector3(0.3f, 0.3f, 0.3f));
                ItemPicker item = box.gameObject.AddComponent<ItemPicker>();
                item.gameObject.AddComponent<Rigidbody>();
                item.gameObject.AddComponent<MeshRenderer>();
                item.gameObject.AddComponent<Outline>();
                return item.With(("MyItem", i.type), ("noParticleSystem", true)).Wire();
            }).ToArray();
            Scene.Make<ItemManager>("Item Manager").With(("PickUpRange", 3f), ("IngredientsParent", courtyard), ("handsParent", hands),
                ("goToPointsParent", goTo), ("itemParent", Scene.Object("Items").transform)).Wire();
            var menu = Scene.Make<PauseMenuAndRecipeManager>("Pause Menu");
            menu.gameObject.SetActive(false);
            var panel = Scene.Make<ObjectivePanel>("Objective Panel").With(("pauseMenu", menu.Wire())).Wire();
            panel.gameObject.AddComponent<Animator>();
            h.Game.With(("Panel", panel));
            return pickers;
        }

        /// <summary>Puts the player at (x, z) on the floor, facing a point.</summary>
        public static void Stand(House h, float x, float z, Vector3 facing)
        {
            Vector3 at = new Vector3(x, h.Player.transform.position.y, z);
            h.Player.transform.position = at;
            Vector3 d = facing - at;
            d.y = 0;
            h.Player.transform.rotation = Quaternion.LookRotation(d);
            EngineHost.Run(0.1f);
        }

        /// <summary>E for one frame, then the quarter second before the next press counts.</summary>
        public static void E()
        {
            EngineHost.Tap(KeyCode.E);
            EngineHost.Run(0.3f);
        }

        /// <summary>A point at the player's eye height, where the look ray runs.</summary>
        public static Vector3 At(float x, float z) => new Vector3(x, 1.6f, z);
    }
}
