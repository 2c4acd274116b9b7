/*
 * Builds the game's loader, first-time and menu scenes in code, as object trees of the game's own
 * components wired up through EngineHost.Set, and then drives them from standard input. Main sets
 * the data folder, resets the host, registers the scenes and loads scene 0. It then passes each
 * console line to Do until Quit has been called or input ends. Each scene build first empties the
 * three shared registries, so they hold only the controls of the scene built last. Button, Toggle,
 * Slider and Dropdown fill those registries, and Do finds controls there by name, acting only on
 * ones active in the hierarchy. Show instead reads whatever UI components are live.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.Events;
using UnityEngine.InputSystem;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Example
{
    /// <summary>
    /// The start: plays the engine's part for the game's first scenes. It registers the loader scene,
    /// "First Time Scene" and "Menu", built in code as their scene files hold them, loads the first and
    /// takes typed commands, one a line:
    /// click &lt;button&gt;, choose &lt;dropdown&gt; &lt;index&gt;, slide &lt;slider&gt; &lt;value&gt;,
    /// key &lt;KeyCode&gt;, wait &lt;seconds&gt;, show, quit. Each command runs one frame; wait runs
    /// frames for that many seconds.
    /// </summary>
    public static class Program
    {
        public const string LoaderScene = "Loader";
        public const string Website = "https://example.com/haveli";

        // The controls by object name, what the scene's onClick would call, and how slide / choose set a value.
        private static readonly Dictionary<string, Selectable> controls = new Dictionary<string, Selectable>();
        /// <summary>
        /// Keyed by the control's object name; building a second control with the same name
        /// overwrites the first entry in each registry.
        /// </summary>
        private static readonly Dictionary<string, Action> clicks = new Dictionary<string, Action>();
        private static readonly Dictionary<string, Action<float>> changes = new Dictionary<string, Action<float>>();

        public static void Main()
        {
            // The HAVELI_DATA environment variable, when set, overrides the data folder; otherwise
            // a folder under the user's home is used. It is created before any scene loads.
            Application.persistentDataPath = Environment.GetEnvironmentVariable("HAVELI_DATA") ??
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config", "unity3d", "DefaultCompany", "Haveli");
            Directory.CreateDirectory(Application.persistentDataPath);
            EngineHost.Reset();
            AddScenes();
            // Index 0 is the loader scene, because AddScenes registers it first.
            SceneManager.LoadScene(0);
            // A tenth of a second of frames lets the loader scene start before the first command
            // is read.
            EngineHost.Run(0.1f);
            string line;
            while (!EngineHost.QuitCalled && (line = Console.ReadLine()) != null) Do(line);
            // Reaching the end of input without a quit command still quits, so a script that ends
            // early shuts down the same way.
            if (!EngineHost.QuitCalled) Application.Quit();
        }

        /// <summary>Registers the scenes of the start, in build order.</summary>
        public static void AddScenes()
        {
            // Registration order is build order, so the loader is index 0, the first-time scene 1
            // and the menu 2.
            AddScene(LoaderScene, Loader);
            AddScene(GlobalConstants.FIRSTLOADSCENE, FirstTime);
            AddScene(GlobalConstants.MENU, Menu);
        }

        /// <summary>
        /// Every scene build is wrapped so the registries are emptied before it runs; without the
        /// clears, a control of the scene just left could still be found by name.
        /// </summary>
        private static void AddScene(string name, Action build) => EngineHost.AddScene(name, () =>
        {
            controls.Clear();
            clicks.Clear();
            changes.Clear();
            build();
        });

        /// <summary>Runs one typed command, then a frame.</summary>
        public static void Do(string line)
        {
            // Split(' ', 2) keeps everything after the command word as one argument, so names with
            // spaces stay whole: "slide Brightness Slider 2.5" gives arg "Brightness Slider 2.5".
            string[] words = line.Trim().Split(' ', 2);
            string arg = words.Length > 1 ? words[1].Trim() : "";
            // For choose and slide the value is the last word. In that example last is the index
            // of the final space, so name becomes "Brightness Slider" and the value text "2.5".
            // With no space, last is -1 and name is the whole argument.
            int last = arg.LastIndexOf(' ');
            string name = last > 0 ? arg.Substring(0, last) : arg;
            switch (words[0])
            {
                case "click":
                    // Needs the name in both controls and clicks, and the object active in the
                    // hierarchy: a button under a canvas that is still inactive reports as not
                    // shown.
                    if (Shown(arg) && clicks.TryGetValue(arg, out Action click)) click();
                    else Console.WriteLine("No button shown named '" + arg + "'");
                    break;
                case "choose":
                case "slide":
                    // last > 0 rules out a missing value. The value is parsed with the invariant
                    // culture, so "." is the decimal point, and text that is not a number throws
                    // FormatException.
                    if (last > 0 && Shown(name) && changes.TryGetValue(name, out Action<float> change))
                        change(float.Parse(arg.Substring(last + 1), CultureInfo.InvariantCulture));
                    else Console.WriteLine("No " + (words[0] == "choose" ? "dropdown" : "slider") + " shown named '" + name + "'");
                    break;
                case "key":
                    // Key names match regardless of case, so "escape" works as well as "Escape";
                    // an unknown name throws.
                    EngineHost.Tap(Enum.Parse<KeyCode>(arg, true));
                    break;
                case "wait":
                    // wait returns instead of breaking, so it runs only its own frames with no
                    // extra step after them.
                    EngineHost.Run(float.Parse(arg, CultureInfo.InvariantCulture));
                    return;
                case "show":
                    Show();
                    return;
                case "quit":
                    Application.Quit();
                    return;
                // An empty line does nothing and runs no frame; unknown commands below print the
                // help and also run no frame.
                case "":
                    return;
                default:
                    Console.WriteLine("Commands: click <button>, choose <dropdown> <index>, slide <slider> <value>, key <KeyCode>, wait <seconds>, show, quit");
                    return;
            }
            // Only click, choose, slide and key reach this point, and a failed lookup still steps
            // one frame after printing its message.
            EngineHost.Step();
        }

        /// <summary>
        /// A name counts as shown only if it was registered in the current build, its component is
        /// not destroyed (Unity's overloaded null check), and its object and every parent are
        /// active.
        /// </summary>
        private static bool Shown(string name) => controls.TryGetValue(name, out Selectable c) && c != null && c.gameObject.activeInHierarchy;

        /// <summary>Prints the active scene and what the active UI elements show; [name] marks a control.</summary>
        public static void Show()
        {
            Console.WriteLine("Scene: " + SceneManager.GetActiveScene().name);
            // Without the include-inactive flag only active objects are returned, so hidden
            // canvases print nothing.
            foreach (MonoBehaviour ui in Object.FindObjectsOfType<MonoBehaviour>())
            {
                // Arms are tried in order. A legacy Text inside a Selectable is skipped because
                // the Button arm prints it as the button's label, as in "[Start] " followed by
                // that text. The dropdown marks its chosen option with "*": value 1 prints "Easy |
                // *Medium | Hard".
                string shown = ui switch
                {
                    Text t when t.text != "" && t.GetComponentInParent<Selectable>() == null => t.name + ": " + t.text,
                    TMP_Text t when t.text != "" => t.name + ": " + t.text,
                    Button b => "[" + b.name + "] " + b.GetComponentInChildren<Text>()?.text,
                    Toggle g => "[" + g.name + "] " + (g.isOn ? "on" : "off"),
                    Slider s => "[" + s.name + "] " + s.value.ToString(CultureInfo.InvariantCulture),
                    TMP_Dropdown d => "[" + d.name + "] " + string.Join(" | ", d.options.Select((o, i) => (i == d.value ? "*" : "") + o.text)),
                    _ => null,
                };
                if (shown != null) Console.WriteLine("  " + shown);
            }
        }

        /// <summary>The component of type T on the object of that name, shown or not.</summary>
        public static T Get<T>(string name) where T : Component =>
            Object.FindObjectsOfType<T>(true).First(c => c.name == name);

        // ---- the scenes ---------------------------------------------------------------------------------------

        private static void Loader()
        {
            Obj("Backdoor").AddComponent<Backdoor>();
            Obj("Loader").AddComponent<FirstTimeLoaderDetect>();
            var input = Obj("Player Input Manager").AddComponent<PlayerInputManager>();
            // The input actions come from Input/PlayerControls.inputactions under the program
            // folder; a missing file throws here, during the scene build.
            Set(input, "playerControls", InputActionAsset.FromJson(File.ReadAllText(Data("Input", "PlayerControls.inputactions"))));
        }

        private static void FirstTime()
        {
            Obj("Save System").AddComponent<JsonSaveSystem>();
            var setup = Obj("First Time Setup").AddComponent<FirstTimeSetup>();
            GameObject canvas = Obj("Brightness Canvas");
            Label("Brightness Title", canvas, "Adjust the brightness");
            Set(setup, "BrightnessVolume", Profile());
            // The range is 0 to 3 with a start of 1.5. That value is set before the listener is
            // added, so BrightnessAdjust runs only on a later slide.
            Set(setup, "BrightnessSlider", Slider("Brightness Slider", canvas, 0f, 3f, 1.5f, setup.BrightnessAdjust));
            // Saves the settings first and then asks for the menu scene, in that order.
            Button("Continue", canvas, () =>
            {
                setup.SaveSettings();
                setup.SceneLoader(GlobalConstants.MENU);
            }).text = "Continue";
        }

        private static void Menu()
        {
            Obj("Save System").AddComponent<JsonSaveSystem>();
            var languages = Obj("Language Manager").AddComponent<LanguageManager>();
            var difficulty = Obj("Difficulty Manager").AddComponent<DifficultyManager>();
            var menu = Obj("Menu Manager").AddComponent<MenuManager>();
            var loader = Obj("Async Loader").AddComponent<AsyncLoader>();
            var settings = Obj("Graphics Settings").AddComponent<GraphicsSettings>();
            var notification = Obj("Notification").AddComponent<NotificationPopOut>();
            notification.gameObject.AddComponent<Animator>();
            Label("Notification Text", notification.gameObject);
            // Each source on its own object: starting a level switches every source's object off.
            var menuAudio = Obj("Menu Audio").AddComponent<AudioSource>();
            var settingsAudio = Obj("Settings Audio").AddComponent<AudioSource>();

            GameObject lang = Obj("Language Canvas");
            // Language assets are read from Languages/English.json and Languages/Arabic.json under
            // the program folder.
            Set(languages, "allLanguageScriptables", new[] { Language("English"), Language("Arabic") });
            Set(languages, "selectedLanguageFlagIcon", Obj("Flag", lang).AddComponent<Image>());
            Set(languages, "selectLanguage", Label("Select Language", lang));
            // The language dropdown is built here with no options.
            Set(languages, "languageDrop", Dropdown("Language Dropdown", lang, languages.SaveSelectedLanguage));
            Set(languages, "selectDifficulty", Label("Select Difficulty", lang));
            // Options take indexes in order (0 Easy, 1 Medium, 2 Hard), so "choose Difficulty
            // Dropdown 2" picks Hard.
            Set(difficulty, "difficultyDropdown", Dropdown("Difficulty Dropdown", lang, difficulty.OnDropdownValueChanged, "Easy", "Medium", "Hard"));
            Set(languages, "start", Button("Language Start", lang, menu.LoadSettings));

            // This canvas and the ones below start inactive, so their controls cannot be clicked
            // or listed until their object is switched on; only the language canvas is active at
            // load.
            GameObject main = Obj("Main Menu Canvas", null, false);
            Set(menu, "start", Button("Start", main, menu.StartButtonPress));
            Set(menu, "nightmareMode", Button("Nightmare Mode", main, menu.NightmareModeButton));
            Set(menu, "options", Button("Options", main, settings.OptionsButton));
            Set(menu, "credits", Button("Credits", main, settings.CreditsOption));
            Set(menu, "exit", Button("Quit", main, settings.QuitConfirm));
            // This button is not handed to the menu; only its click action and its label text are
            // set.
            Button("Website", main, () => menu.WebsiteVisit(Website)).text = "Website";
            Set(menu, "normalModeTimer", Obj("Best Time", main).AddComponent<TMP_Text>());
            Set(menu, "nightmareModeTimer", Obj("Nightmare Best Time", main).AddComponent<TMP_Text>());

            GameObject options = Obj("Settings Canvas", null, false);
            Set(settings, "Quality", Label("Quality Label", options));
            Set(settings, "qualityText", Label("Quality", options));
            // Each pair of arrow buttons calls the same setter, with false for the down arrow and
            // true for the up arrow.
            Button("Quality Down", options, () => settings.SetQuality(false)).text = "<";
            Button("Quality Up", options, () => settings.SetQuality(true)).text = ">";
            Button("Texture Down", options, () => settings.SetTextureQuality(false)).text = "<";
            Button("Texture Up", options, () => settings.SetTextureQuality(true)).text = ">";
            Button("Anti Aliasing Down", options, () => settings.SetAntiAliasing(false)).text = "<";
            Button("Anti Aliasing Up", options, () => settings.SetAntiAliasing(true)).text = ">";
            Set(settings, "screenModeText", Label("Screen Mode", options));
            Button("Screen Mode Down", options, () => settings.SetScreenMode(false)).text = "<";
            Button("Screen Mode Up", options, () => settings.SetScreenMode(true)).text = ">";
            Set(settings, "Resolution", Label("Resolution Label", options));
            // The resolution label and the Animator given as changingResText share one object.
            Text resolution = Label("Resolution", options);
            resolution.gameObject.AddComponent<Animator>();
            Set(settings, "resolutionText", resolution);
            Set(settings, "changingResText", resolution.GetComponent<Animator>());
            Button("Resolution Down", options, () => settings.SetResolution(false)).text = "<";
            Button("Resolution Up", options, () => settings.SetResolution(true)).text = ">";
            Set(settings, "FullScreen", Label("Fullscreen Label", options));
            // The fullscreen toggle is not handed to settings; only its click action and its
            // change listener reach it.
            Toggle("Fullscreen", options, true, settings.SetFullscreen);
            Set(settings, "vSync", Label("VSync Label", options));
            Set(settings, "vsyncToggle", Toggle("VSync", options, true, settings.SetVSync));
            Set(settings, "Brightness", Label("Brightness Label", options));
            Set(settings, "BrightnessVolume", Profile());
            Set(settings, "BrightnessSlider", Slider("Brightness", options, 0f, 3f, 1.5f, settings.BrightnessAdjust));
            Set(settings, "Volume", Label("Volume Label", options));
            // This slider's range runs from 0.0001, not 0, up to 1, and it starts at its maximum.
            Set(settings, "volumeSlider", Slider("Volume", options, 0.0001f, 1f, 1f, settings.VolumeAdjust));
            Set(settings, "audioMixer", new AudioMixer());
            Set(settings, "MouseSensi", Label("Mouse Sensitivity Label", options));
            Set(settings, "MouseSlider", Slider("Mouse Sensitivity", options, 0.1f, 10f, 3f, settings.MouseAdjust));
            Set(settings, "language", Label("Language Label", options));
            // Button returns the label rather than the Button, so this field and every other Set
            // with a Button call receive a Text.
            Set(settings, "SaveSettingsText", Button("Save Settings", options, settings.SaveSettings));
            Set(settings, "reset", Button("Reset", options, settings.ResetConfirmation));
            Set(settings, "Back", Button("Settings Back", options, settings.BackOption));

            GameObject save = Obj("Save Canvas", null, false);
            Set(settings, "SaveSettingsAsk", Label("Save Question", save));
            Set(settings, "Yes", Button("Save Yes", save, settings.ConfirmSaveSettings));
            Set(settings, "No", Button("Save No", save, settings.DiscardSettings));

            GameObject reset = Obj("Reset Canvas", null, false);
            Set(settings, "resetConfirmation", Label("Reset Question", reset));
            Set(settings, "yesText", Button("Reset Yes", reset, settings.ResetSettings));
            Set(settings, "noText", Button("Reset No", reset, settings.NotReset));

            GameObject quit = Obj("Quit Canvas", null, false);
            Set(menu, "wantToQuitText", Label("Quit Question", quit));
            Set(menu, "yesText", Button("Quit Yes", quit, settings.ExitGame));
            Set(menu, "noText", Button("Quit No", quit, settings.NotQuitting));

            GameObject credits = Obj("Credits Canvas", null, false);
            Set(menu, "creditTitleText", Label("Credits Title", credits));
            Set(menu, "menuText", Button("Credits Back", credits, settings.BackFromCreditsOption));

            GameObject loading = Obj("Loading Screen", null, false);
            Set(menu, "loadingScreenBackgroundImage", Obj("Loading Background", loading).AddComponent<Image>());
            Set(menu, "loadingScreenText", Label("Loading Tip", loading));
            Set(menu, "loadingText", Label("Loading", loading));
            // The loading slider gets an empty listener, so moving it runs no game code.
            Set(loader, "loadingSlider", Slider("Loading Slider", loading, 0f, 1f, 0f, v => { }));

            // Single-item lists, a sprite and an inactive object, fill the fields that expect sets
            // of loading images and menu backgrounds.
            Set(menu, "loadingBackground", new List<Sprite> { new Sprite() });
            Set(menu, "preMenuBackgroundPrefab", Obj("Pre Menu Background", null, false));
            Set(menu, "menuBackgroundPrefabs", new List<GameObject> { Obj("Menu Background", null, false) });
            Set(menu, "mainMenuCanvas", main);
            Set(menu, "languageCanvas", lang);
            Set(menu, "notificationPop", notification);
            Set(menu, "outerAreaLevelName", GlobalConstants.STORYSCENE);
            Set(menu, "haveliLevelName", GlobalConstants.HAVELISCENE);
            Set(menu, "asyncLoader", loader);
            Set(menu, "graphicsSettings", settings);
            Set(menu, "nightmareTextColor", new Color(0.6f, 0f, 0f, 1f));
            Set(menu, "audioSource", menuAudio);
            Set(menu, "click", new AudioClip("Click", 0.1f));
            Set(menu, "playPrologueSound", new AudioClip("Prologue", 3f));
            Set(loader, "loadingScreen", loading);
            Set(loader, "mainMenu", main);
            Set(settings, "isMenu", true);
            Set(settings, "graphicsSettingsCanvas", options);
            Set(settings, "mainMenuCanvas", main);
            Set(settings, "creditsCanvas", credits);
            Set(settings, "quitConfirmCanvas", quit);
            Set(settings, "saveConfirmationCanvas", save);
            Set(settings, "resetConfirmationCanvas", reset);
            Set(settings, "audioSource", settingsAudio);
            Set(settings, "clickSound", new AudioClip("Click", 0.1f));
        }

        // ---- scene pieces ---------------------------------------------------------------------------------------

        private static void Set(Object target, string field, object value) => EngineHost.Set(target, field, value);

        /// <summary>
        /// Paths resolve against the program's base directory, not the working directory, so the
        /// data files are found from any folder.
        /// </summary>
        private static string Data(string folder, string file) => Path.Combine(AppContext.BaseDirectory, folder, file);

        private static LanguageScriptable Language(string name) =>
            EngineHost.LoadAsset<LanguageScriptable>(Data("Languages", name + ".json"), name);

        /// <summary>
        /// Each call builds a new profile holding one ColorAdjustments, so the first-time scene and
        /// the settings do not share one.
        /// </summary>
        private static VolumeProfile Profile()
        {
            var profile = new VolumeProfile { name = "Brightness Profile" };
            Set(profile, "components", new List<VolumeComponent> { new ColorAdjustments() });
            return profile;
        }

        /// <summary>
        /// An object made inactive here hides its whole subtree from Shown and from Show.
        /// </summary>
        private static GameObject Obj(string name, GameObject parent = null, bool active = true)
        {
            var go = new GameObject { name = name };
            if (parent != null) go.transform.SetParent(parent.transform);
            if (!active) go.SetActive(false);
            return go;
        }

        /// <summary>
        /// Labels start empty unless text is given; Show skips empty legacy texts.
        /// </summary>
        private static Text Label(string name, GameObject parent, string text = "")
        {
            Text label = Obj(name, parent).AddComponent<Text>();
            label.text = text;
            return label;
        }

        /// <summary>
        /// Only controls go into the registry used by Shown; labels and other objects cannot be the
        /// target of a command.
        /// </summary>
        private static T Control<T>(string name, GameObject parent) where T : Selectable
        {
            T control = Obj(name, parent).AddComponent<T>();
            controls[name] = control;
            return control;
        }

        /// <summary>A button with its label, which it hands back.</summary>
        private static Text Button(string name, GameObject parent, Action onClick)
        {
            // The returned Text sits on a child named after the button plus " Label", such as
            // "Start Label".
            clicks[name] = onClick;
            return Label(name + " Label", Control<Button>(name, parent).gameObject);
        }

        // The value that the scene file holds is set before the listener is added: loading raises no event.
        private static Toggle Toggle(string name, GameObject parent, bool isOn, UnityAction<bool> onValueChanged)
        {
            Toggle toggle = Control<Toggle>(name, parent);
            toggle.isOn = isOn;
            toggle.onValueChanged.AddListener(onValueChanged);
            // By now the listener is attached, so a click flips isOn and raises onValueChanged
            // with the new state.
            clicks[name] = () => toggle.isOn = !toggle.isOn;
            return toggle;
        }

        private static Slider Slider(string name, GameObject parent, float min, float max, float value, UnityAction<float> onValueChanged)
        {
            Slider slider = Control<Slider>(name, parent);
            // The limits go straight into the serialized fields. The value is set after them
            // because Slider clamps to its range: 1.5 set while the range was still 0 to 1 would
            // become 1.
            Set(slider, "m_MinValue", min);
            Set(slider, "m_MaxValue", max);
            slider.value = value;
            slider.onValueChanged.AddListener(onValueChanged);
            // slide sets value through the property, so it is clamped too: "slide Volume 5" leaves
            // 1.
            changes[name] = v => slider.value = v;
            return slider;
        }

        private static TMP_Dropdown Dropdown(string name, GameObject parent, Action onValueChanged, params string[] options)
        {
            TMP_Dropdown dropdown = Control<TMP_Dropdown>(name, parent);
            // Replaces the options list with one entry per given string, in order; with none
            // given, the dropdown starts with no options.
            dropdown.options = options.Select(o => new TMP_Dropdown.OptionData { text = o }).ToList();
            // The new index is dropped and the handler is called with no argument.
            dropdown.onValueChanged.AddListener(_ => onValueChanged());
            // The cast truncates, so choose with 1.9 selects index 1.
            changes[name] = v => dropdown.value = (int)v;
            return dropdown;
        }
    }
}
