/*
 * Builds the HUD objects a house test needs and hands them to the house's UIManager and
 * GameManager, each paired with a field name through With. The text and image objects are made
 * first, because the UI manager, pause menu and objective panel all take references to them. The
 * pause menu is wired before the objective panel, since the panel receives it. The remaining
 * members read private state back through reflection, so tests can check what the HUD shows.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Tests
{
    /// <summary>
    /// The HUD of the house as the scene holds it: the UIManager's prompt, subtitles and crosshair, the
    /// notification pop-out, the objective panel and the pause menu, wired into the GameManager.
    /// </summary>
    public sealed class Hud
    {
        public Text Prompt, Subtitle, SoundSubtitle, Dialogue;
        public Image Crosshair;
        /// <summary>
        /// Each sprite is a fresh named object, so tests can compare Crosshair.sprite against Idle
        /// or Interact by reference to tell which crosshair is showing.
        /// </summary>
        public Sprite Idle = new Sprite { name = "Idle" }, Interact = new Sprite { name = "Interact" };
        public NotificationPopOut Notification;
        public ObjectivePanel Objective;
        public PauseMenuAndRecipeManager Pause;
        public GameObject PauseCanvas;

        public static Hud Build(House h)
        {
            var hud = new Hud();
            hud.Prompt = Scene.Make<Text>("Prompt");
            hud.Subtitle = Scene.Make<Text>("Subtitle");
            hud.Dialogue = Scene.Make<Text>("Dialogue Subtitle");
            hud.SoundSubtitle = Scene.Make<Text>("Sound Subtitle");
            hud.Crosshair = Scene.Make<Image>("Crosshair");
            hud.Crosshair.gameObject.AddComponent<Animator>();
            h.UI.With(("text", hud.Prompt.gameObject), ("subtitleObject", hud.Subtitle.gameObject), ("dialogueSubtitleObject", hud.Dialogue.gameObject),
                ("soundSubtitleObject", hud.SoundSubtitle.gameObject), ("crossHairImg", hud.Crosshair),
                ("crosshairObject", hud.Crosshair.gameObject), ("idleCrosshairSprite", hud.Idle), ("interactCrosshairSprite", hud.Interact));

            // The pop-out's Animator exists before NotificationPopOut is added. Its Text sits on a
            // child, which tests later find with GetComponentInChildren.
            hud.Notification = Scene.Make<Animator>("Notification").gameObject.AddComponent<NotificationPopOut>();
            Scene.Make<Text>("Notification Text", hud.Notification.transform);
            hud.PauseCanvas = Scene.Object("Recipe Book Canvas");
            // The recipe book canvas starts inactive, so pause tests can see Escape switch it on
            // and off again.
            hud.PauseCanvas.SetActive(false);
            hud.Pause = Scene.Make<PauseMenuAndRecipeManager>("Pause Menu")
                .With(("crosshair", hud.Crosshair.gameObject), ("recipeBookCanvas", hud.PauseCanvas)).Wire();
            hud.Objective = Scene.Make<Animator>("Objective Panel").gameObject.AddComponent<ObjectivePanel>().With(("pauseMenu", hud.Pause)).Wire();
            // The GameManager gets the pop-out and the panel only after both have been created and
            // wired.
            h.Game.With(("notificationPopOut", hud.Notification), ("Panel", hud.Objective));
            return hud;
        }

        /// <summary>
        /// Reads a private Text field of the pause menu by name. GetField returns null for an
        /// unknown name, so a misspelled field fails with a NullReferenceException rather than
        /// returning empty text.
        /// </summary>
        public string PauseText(string field) => ((Text)typeof(PauseMenuAndRecipeManager)
            .GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Pause)).text;

        /// <summary>An animator parameter as the clip's transitions would read it (the stand-in keeps them to itself).</summary>
        public static bool Bool(Animator a, string name) =>
            (bool)typeof(Animator).GetMethod("GetBool", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(a, new object[] { name });

        /// <summary>
        /// Uses the same reflection route as Bool, but calls the non-public GetTrigger so a test
        /// can see whether a trigger is set.
        /// </summary>
        public static bool Trigger(Animator a, string name) =>
            (bool)typeof(Animator).GetMethod("GetTrigger", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(a, new object[] { name });
    }
}
