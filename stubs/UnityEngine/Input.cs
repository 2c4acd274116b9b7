// Stand-in for Unity's input: the legacy UnityEngine.Input and the Input System package's action assets
// (UnityEngine.InputSystem). Keys come from the host (EngineHost.Press/Release/Tap/MouseDelta) and reach
// both; an .inputactions file is read by InputActionAsset.FromJson.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine.InputSystem;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Escape = 27,
        Space = 32,
        A = 97,
        D = 100,
        E = 101,
        F = 102,
        I = 105,
        O = 111,
        P = 112,
        Q = 113,
        S = 115,
        W = 119,
        X = 120,
        Keypad1 = 257,
        Keypad2 = 258,
        Keypad3 = 259,
        Keypad4 = 260,
        Keypad5 = 261,
        Keypad6 = 262,
        Keypad7 = 263,
        Keypad8 = 264,
        Keypad9 = 265,
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276,
        LeftShift = 304,
        LeftAlt = 308,
    }

    public static class Input
    {
        private static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        private static readonly List<(KeyCode key, bool press)> queue = new List<(KeyCode, bool)>();
        private static readonly HashSet<KeyCode> taps = new HashSet<KeyCode>();
        private static Vector2 pendingDelta;
        internal static Vector2 MouseDeltaThisFrame;

        public static Vector3 mousePosition { get; private set; }

        internal static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        /// <summary>
        /// An unknown name gives false here, while Unity throws. Names are matched against the
        /// KeyCode names with spaces dropped, so Unity's names such as "up" or "[1]" find nothing.
        /// </summary>
        public static bool GetKeyDown(string name) => Parse(name, out KeyCode key) && GetKeyDown(key);

        // Keyboard buttons of the game's input manager; gamepad-only buttons never fire here.
        public static bool GetButtonDown(string buttonName) => buttonName == "Jump" && GetKeyDown(KeyCode.Space);

        /// <summary>
        /// Values jump straight to -1, 0 or 1; Unity's GetAxis eases toward them by the axis
        /// sensitivity and gravity.
        /// </summary>
        public static float GetAxis(string axisName)
        {
            bool horizontal = axisName == "Horizontal";
            if (!horizontal && axisName != "Vertical") return 0f;
            float value = 0f;
            if (GetKey(horizontal ? KeyCode.D : KeyCode.W) || GetKey(horizontal ? KeyCode.RightArrow : KeyCode.UpArrow)) value += 1f;
            if (GetKey(horizontal ? KeyCode.A : KeyCode.S) || GetKey(horizontal ? KeyCode.LeftArrow : KeyCode.DownArrow)) value -= 1f;
            return value;
        }

        internal static bool Parse(string name, out KeyCode key)
        {
            string wanted = name.Replace(" ", "").ToLowerInvariant();
            foreach (KeyCode k in Enum.GetValues(typeof(KeyCode)))
                if (k.ToString().ToLowerInvariant() == wanted)
                {
                    key = k;
                    return true;
                }
            key = KeyCode.None;
            return false;
        }

        internal static void Queue(KeyCode key, bool press, bool tap = false)
        {
            queue.Add((key, press));
            if (tap) taps.Add(key);
        }

        internal static void AddMouseDelta(Vector2 delta) => pendingDelta = new Vector2(pendingDelta.x + delta.x, pendingDelta.y + delta.y);

        /// <summary>Takes the keys in the order they came; the actions see each change, as the Input System's events.</summary>
        internal static void BeginFrame()
        {
            down.Clear();
            MouseDeltaThisFrame = pendingDelta;
            pendingDelta = Vector2.zero;
            mousePosition = new Vector3(mousePosition.x + MouseDeltaThisFrame.x, mousePosition.y + MouseDeltaThisFrame.y, 0);
            foreach ((KeyCode key, bool press) in queue)
            {
                if (press && held.Add(key)) down.Add(key);
                else if (!press) held.Remove(key);
                InputAction.Dispatch();
            }
            queue.Clear();
            InputAction.Dispatch();
        }

        internal static void EndFrame()
        {
            foreach (KeyCode key in taps) queue.Add((key, false));
            taps.Clear();
        }

        internal static void Reset()
        {
            held.Clear();
            down.Clear();
            queue.Clear();
            taps.Clear();
            pendingDelta = Vector2.zero;
            MouseDeltaThisFrame = Vector2.zero;
            mousePosition = Vector3.zero;
            InputAction.Reset();
        }
    }
}

namespace UnityEngine.InputSystem
{
    public class InputActionAsset : ScriptableObject
    {
        internal readonly List<InputActionMap> maps = new List<InputActionMap>();

        /// <summary>Reads an asset in the .inputactions JSON form: maps, their actions and bindings.</summary>
        public static InputActionAsset FromJson(string json)
        {
            JObject root = JObject.Parse(json);
            var asset = new InputActionAsset { name = (string)root["name"] ?? "" };
            foreach (JToken m in root["maps"] ?? new JArray())
            {
                var map = new InputActionMap { Name = (string)m["name"] };
                foreach (JToken a in m["actions"] ?? new JArray())
                    map.Actions.Add(new InputAction { Name = (string)a["name"], Type = (string)a["type"] ?? "Button" });
                InputAction.Composite composite = null;
                foreach (JToken b in m["bindings"] ?? new JArray())
                {
                    InputAction action = map.Actions.FirstOrDefault(x => x.Name == (string)b["action"]);
                    if (action == null) continue;
                    if ((bool?)b["isComposite"] == true)
                        action.Composites.Add(composite = new InputAction.Composite());
                    else if ((bool?)b["isPartOfComposite"] == true && composite != null)
                        composite.Parts[(string)b["name"]] = (string)b["path"];
                    else action.Paths.Add((string)b["path"]);
                }
                asset.maps.Add(map);
            }
            return asset;
        }

        public InputActionMap FindActionMap(string nameOrId, bool throwIfNotFound = false)
        {
            InputActionMap map = maps.FirstOrDefault(m => string.Equals(m.Name, nameOrId, StringComparison.OrdinalIgnoreCase));
            if (map == null && throwIfNotFound) throw new ArgumentException("No action map '" + nameOrId + "' in asset '" + name + "'");
            return map;
        }
    }

    public sealed class InputActionMap
    {
        internal string Name;
        internal readonly List<InputAction> Actions = new List<InputAction>();

        public InputAction FindAction(string nameOrId, bool throwIfNotFound = false)
        {
            // Matches the name only; Unity also accepts the action's id.
            InputAction action = Actions.FirstOrDefault(a => string.Equals(a.Name, nameOrId, StringComparison.OrdinalIgnoreCase));
            if (action == null && throwIfNotFound) throw new ArgumentException("No action '" + nameOrId + "' in map '" + Name + "'");
            return action;
        }
    }

    public sealed class InputAction
    {
        internal sealed class Composite
        {
            internal readonly Dictionary<string, string> Parts = new Dictionary<string, string>();
        }

        public struct CallbackContext
        {
            internal object Value;

            /// <summary>
            /// A value of another type gives default here; Unity throws when the requested type
            /// does not match the control.
            /// </summary>
            public TValue ReadValue<TValue>() where TValue : struct => Value is TValue v ? v : default;
        }

        private static readonly List<InputAction> enabledActions = new List<InputAction>();
        internal string Name;
        internal string Type;
        internal readonly List<string> Paths = new List<string>();
        internal readonly List<Composite> Composites = new List<Composite>();
        private object current;

        public event Action<CallbackContext> performed;
        public event Action<CallbackContext> canceled;

        public void Enable()
        {
            if (!enabledActions.Contains(this)) enabledActions.Add(this);
        }

        public void Disable()
        {
            if (!enabledActions.Remove(this)) return;
            if (current != null) Fire(canceled, null);
        }

        private void Fire(Action<CallbackContext> handlers, object value)
        {
            current = value;
            try
            {
                handlers?.Invoke(new CallbackContext { Value = value ?? ZeroValue() });
            }
            catch (Exception e)
            {
                Engine.LogException(e);
            }
        }

        private bool IsVector => Composites.Count > 0 || Paths.Any(p => p.EndsWith("/delta"));
        private object ZeroValue() => IsVector ? (object)Vector2.zero : 0f;

        private static bool Held(string path) =>
            path != null && path.StartsWith("<Keyboard>/") && Input.Parse(path.Substring("<Keyboard>/".Length), out KeyCode k) && Input.GetKey(k);

        /// <summary>The action's value from the keys held and the mouse this frame; null when at rest.</summary>
        private object Read()
        {
            if (IsVector)
            {
                float x = 0, y = 0;
                foreach (Composite c in Composites)
                {
                    y += (c.Parts.TryGetValue("up", out string upKey) && Held(upKey) ? 1 : 0) - (c.Parts.TryGetValue("down", out string downKey) && Held(downKey) ? 1 : 0);
                    x += (c.Parts.TryGetValue("right", out string rightKey) && Held(rightKey) ? 1 : 0) - (c.Parts.TryGetValue("left", out string leftKey) && Held(leftKey) ? 1 : 0);
                }
                if (Paths.Any(p => p == "<Mouse>/delta"))
                {
                    x += Input.MouseDeltaThisFrame.x;
                    y += Input.MouseDeltaThisFrame.y;
                }
                if (x == 0 && y == 0) return null;
                float length = (float)Math.Sqrt(x * x + y * y);
                return Composites.Count > 0 && length > 1 ? new Vector2(x / length, y / length) : new Vector2(x, y);
            }
            return Paths.Any(Held) ? (object)1f : null;
        }

        internal static void Dispatch()
        {
            foreach (InputAction action in enabledActions.ToList())
            {
                object value = action.Read();
                if (value == null && action.current != null) action.Fire(action.canceled, null);
                else if (value != null && (action.current == null || (action.Type != "Button" && !value.Equals(action.current))))
                    action.Fire(action.performed, value);
            }
        }

        internal static void Reset()
        {
            foreach (InputAction action in enabledActions) action.current = null;
            enabledActions.Clear();
        }
    }
}
