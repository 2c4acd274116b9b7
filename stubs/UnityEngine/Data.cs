// Stand-in for part of the Unity engine: data, settings and platform (UnityEngine.JsonUtility, PlayerPrefs,
// Application, Screen, QualitySettings, Cursor, Debug, Gizmos and the script attributes). Written from the
// game's callers and Unity's documented behaviour, for running the game's scripts without the engine.
// JsonUtility is handed on to Newtonsoft.Json with Unity's field rules; PlayerPrefs is a JSON file in
// Application.persistentDataPath.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
    // ---------------------------------------------------------------- JsonUtility

    public static class JsonUtility
    {
        private static readonly JsonSerializer serializer = JsonSerializer.Create(new JsonSerializerSettings
        {
            ContractResolver = new UnityContractResolver(),
            DateParseHandling = DateParseHandling.None,
            FloatParseHandling = FloatParseHandling.Double,
            CheckAdditionalContent = true,
            MissingMemberHandling = MissingMemberHandling.Ignore,
            TypeNameHandling = TypeNameHandling.None,
        });

        public static string ToJson(object obj) => ToJson(obj, false);

        // Fields only (public, or [SerializeField]); prettyPrint indents with 4 spaces as Unity does.
        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null) return "";
            if (obj is Object && !(obj is MonoBehaviour) && !(obj is ScriptableObject))
                throw new ArgumentException("JsonUtility.ToJson does not support engine types.");
            var text = new StringWriter(CultureInfo.InvariantCulture);
            using (var writer = new JsonTextWriter(text))
            {
                writer.Formatting = prettyPrint ? Formatting.Indented : Formatting.None;
                writer.Indentation = 4;
                writer.IndentChar = ' ';
                UnityContractResolver.writing = true;
                try { serializer.Serialize(writer, obj); }
                finally { UnityContractResolver.writing = false; }
            }
            return text.ToString();
        }

        // A new object with its field initializers, then the keys of the JSON written over it.
        public static T FromJson<T>(string json)
        {
            object result = FromJson(json, typeof(T));
            return result == null ? default(T) : (T)result;
        }

        /// <summary>
        /// This overload and FromJsonOverwrite are internal in this stub, so scripts can reach only
        /// ToJson and FromJson&lt;T&gt;; in Unity both are public members of JsonUtility.
        /// </summary>
        internal static object FromJson(string json, Type type)
        {
            if (string.IsNullOrEmpty(json)) return null;
            if (type == null) throw new ArgumentNullException(nameof(type));
            if (typeof(Object).IsAssignableFrom(type))
                throw new ArgumentException("Cannot deserialize JSON to new instances of type '" + type.Name + ".'");
            object result = UnityContractResolver.NewInstance(type);
            Populate(json, result);
            return result;
        }

        // Keys missing from the JSON leave the object's values as they are.
        internal static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            if (string.IsNullOrEmpty(json)) return;
            if (objectToOverwrite == null) throw new ArgumentNullException(nameof(objectToOverwrite));
            if (objectToOverwrite is Object && !(objectToOverwrite is MonoBehaviour) && !(objectToOverwrite is ScriptableObject))
                throw new ArgumentException("Engine types cannot be overwritten from JSON outside of the Editor.");
            Populate(json, objectToOverwrite);
        }

        // Broken JSON throws ArgumentException, as Unity's parser does.
        private static void Populate(string json, object target)
        {
            try
            {
                using (var reader = new JsonTextReader(new StringReader(json)))
                {
                    reader.DateParseHandling = DateParseHandling.None;
                    if (!reader.Read() || reader.TokenType != JsonToken.StartObject)
                        throw new ArgumentException("JSON must represent an object type.");
                    serializer.Populate(reader, target);
                    while (reader.Read())
                        if (reader.TokenType != JsonToken.Comment)
                            throw new JsonReaderException("Additional text found in JSON string after finishing deserializing object.");
                }
            }
            catch (Exception e) when (e is JsonException || e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                throw new ArgumentException("JSON parse error: " + e.Message, e);
            }
        }
    }

    // Unity's serialization rules over Newtonsoft's: fields only (public, or non-public with [SerializeField];
    // not static, readonly, const or [NonSerialized]) of types Unity can serialize: primitives, strings, enums,
    // [Serializable] classes and structs, the engine's structs (Vector3, Color...), one-dimensional arrays and
    // List<T> of those. Engine object references (sprites, fonts, prefabs) are left out both ways. Enums are
    // numbers. Null strings, arrays, lists and nested classes are written as empty values, as Unity does.
    internal sealed class UnityContractResolver : DefaultContractResolver
    {
        private static readonly Assembly engine = typeof(JsonUtility).Assembly;
        private static readonly ConcurrentDictionary<Type, FieldInfo[]> fieldCache = new ConcurrentDictionary<Type, FieldInfo[]>();
        private static readonly ConcurrentDictionary<Type, bool> cyclic = new ConcurrentDictionary<Type, bool>();

        // Set while writing: null values are then written as empty ones. While reading, a null nested object
        // must stay null so that a new one is made and stored.
        [ThreadStatic] internal static bool writing;

        internal UnityContractResolver()
        {
            IgnoreSerializableAttribute = true;
            IgnoreSerializableInterface = true;
        }

        internal static object NewInstance(Type type)
        {
            if (type.IsValueType || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
                return Activator.CreateInstance(type, true);
            return System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
        }

        private static bool IsList(Type t) => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>);

        private static bool IsEngineStruct(Type t) => t.IsValueType && !t.IsPrimitive && !t.IsEnum && t.Assembly == engine;

        // Written as a JSON object with its fields.
        private static bool IsRecord(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(object) || t.IsArray || IsList(t)) return false;
            if (t.IsInterface || typeof(Delegate).IsAssignableFrom(t) || Nullable.GetUnderlyingType(t) != null) return false;
            return t.IsClass || IsEngineStruct(t) || t.IsDefined(typeof(SerializableAttribute), false);
        }

        internal static bool IsSerializable(Type t)
        {
            if (t.IsPrimitive) return t != typeof(IntPtr) && t != typeof(UIntPtr);
            if (t == typeof(string) || t.IsEnum) return true;
            if (typeof(Object).IsAssignableFrom(t)) return false;
            if (t.IsArray) return t.GetArrayRank() == 1 && IsElement(t.GetElementType());
            if (IsList(t)) return IsElement(t.GetGenericArguments()[0]);
            if (IsEngineStruct(t)) return true;
            if (t.IsAbstract || t.IsInterface || typeof(Delegate).IsAssignableFrom(t) || Nullable.GetUnderlyingType(t) != null) return false;
            return t.IsDefined(typeof(SerializableAttribute), false);
        }

        private static bool IsElement(Type t) => !t.IsArray && !IsList(t) && IsSerializable(t);

        // Base class fields first, as Unity writes them; the engine's own classes (MonoBehaviour,
        // ScriptableObject...) hold no script data.
        internal static FieldInfo[] Fields(Type type) => fieldCache.GetOrAdd(type, t =>
        {
            var chain = new List<Type>();
            for (Type c = t; c != null && c != typeof(object) && c != typeof(ValueType); c = c.BaseType)
            {
                if (!c.IsValueType && c.Assembly == engine) break;
                chain.Insert(0, c);
            }
            var fields = new List<FieldInfo>();
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            foreach (Type c in chain)
                foreach (FieldInfo f in c.GetFields(flags))
                {
                    bool take = IsEngineStruct(c) ||
                        (!f.IsInitOnly && !f.IsLiteral && !f.IsDefined(typeof(NonSerializedAttribute), false) &&
                         (f.IsPublic || f.IsDefined(typeof(SerializeField), true)) && IsSerializable(f.FieldType));
                    if (take && fields.All(g => g.Name != f.Name)) fields.Add(f);
                }
            return fields.ToArray();
        });

        private static Type Element(Type t) => t.IsArray ? t.GetElementType() : IsList(t) ? t.GetGenericArguments()[0] : t;

        // A class that contains itself (directly or through its fields) is written as null when null,
        // instead of an endless chain of empty objects.
        private static bool IsCyclic(Type type) => cyclic.GetOrAdd(type, t => Reaches(t, t, new HashSet<Type>()));

        private static bool Reaches(Type from, Type target, HashSet<Type> seen)
        {
            foreach (FieldInfo f in Fields(from))
            {
                Type ft = Element(f.FieldType);
                if (ft.IsPrimitive || ft.IsEnum || ft == typeof(string)) continue;
                if (ft == target) return true;
                if (seen.Add(ft) && Reaches(ft, target, seen)) return true;
            }
            return false;
        }

        internal static object EmptyValue(Type t)
        {
            if (t == typeof(string)) return "";
            if (t.IsArray) return Array.CreateInstance(t.GetElementType(), 0);
            if (IsList(t)) return Activator.CreateInstance(t);
            if (t.IsClass && !IsCyclic(t)) return NewInstance(t);
            return null;
        }

        protected override JsonContract CreateContract(Type objectType)
        {
            if (!IsRecord(objectType)) return base.CreateContract(objectType);
            JsonObjectContract contract = CreateObjectContract(objectType);
            contract.DefaultCreator = () => NewInstance(objectType);
            contract.DefaultCreatorNonPublic = false;
            return contract;
        }

        protected override List<MemberInfo> GetSerializableMembers(Type objectType) => Fields(objectType).Cast<MemberInfo>().ToList();

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty property = base.CreateProperty(member, memberSerialization);
            var field = (FieldInfo)member;
            property.PropertyName = field.Name;
            property.Readable = true;
            property.Writable = true;
            property.Ignored = false;
            property.ShouldSerialize = null;
            property.GetIsSpecified = null;
            property.SetIsSpecified = null;
            property.ValueProvider = new FieldValueProvider(field);
            // An array or list in the JSON replaces the old one instead of adding to it.
            if (field.FieldType.IsArray || IsList(field.FieldType))
                property.ObjectCreationHandling = ObjectCreationHandling.Replace;
            return property;
        }

        private sealed class FieldValueProvider : IValueProvider
        {
            private readonly FieldInfo field;

            internal FieldValueProvider(FieldInfo field) => this.field = field;

            public void SetValue(object target, object value) => field.SetValue(target, value);

            public object GetValue(object target) => field.GetValue(target) ?? (writing ? EmptyValue(field.FieldType) : null);
        }
    }

    // ---------------------------------------------------------------- PlayerPrefs

    // Kept in <persistentDataPath>/PlayerPrefs.json as {"key": {"type": "int"|"float"|"string", "value": ...}},
    // read on first use. The scripts have no Save(), so every change is written to the file at once.
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, object> store = new Dictionary<string, object>();
        private static bool loaded;

        internal static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

        public static bool HasKey(string key)
        {
            Load();
            return store.ContainsKey(key);
        }

        // A missing key, or one of another type, gives the default.
        public static int GetInt(string key) => Get(key, 0);
        public static float GetFloat(string key) => Get(key, 0f);
        public static string GetString(string key) => Get(key, "");

        public static void SetInt(string key, int value) => Set(key, value);
        public static void SetFloat(string key, float value) => Set(key, value);
        public static void DeleteAll()
        {
            Load();
            store.Clear();
            Save();
        }

        private static T Get<T>(string key, T defaultValue)
        {
            Load();
            return store.TryGetValue(key, out object value) && value is T typed ? typed : defaultValue;
        }

        private static void Set(string key, object value)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            Load();
            store[key] = value;
            Save();
        }

        internal static void Save()
        {
            Load();
            var text = new StringWriter(CultureInfo.InvariantCulture);
            using (var writer = new JsonTextWriter(text) { Formatting = Formatting.Indented })
            {
                writer.WriteStartObject();
                foreach (KeyValuePair<string, object> entry in store)
                {
                    writer.WritePropertyName(entry.Key);
                    writer.WriteStartObject();
                    writer.WritePropertyName("type");
                    writer.WriteValue(entry.Value is int ? "int" : entry.Value is float ? "float" : "string");
                    writer.WritePropertyName("value");
                    if (entry.Value is int i) writer.WriteValue(i);
                    else if (entry.Value is float f) writer.WriteValue(f);
                    else writer.WriteValue((string)entry.Value);
                    writer.WriteEndObject();
                }
                writer.WriteEndObject();
            }
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, text.ToString());
        }

        private static void Load()
        {
            if (loaded) return;
            loaded = true;
            store.Clear();
            string path = FilePath;
            if (!File.Exists(path)) return;
            try
            {
                foreach (JProperty entry in JObject.Parse(File.ReadAllText(path)).Properties())
                {
                    JToken value = entry.Value["value"];
                    switch ((string)entry.Value["type"])
                    {
                        case "int": store[entry.Name] = (int)value; break;
                        case "float": store[entry.Name] = (float)value; break;
                        case "string": store[entry.Name] = (string)value ?? ""; break;
                    }
                }
            }
            catch (Exception e) when (e is JsonException || e is FormatException || e is InvalidCastException || e is OverflowException || e is IOException)
            {
                store.Clear();
                Engine.Log("PlayerPrefs: could not read " + path + " (" + e.Message + "); starting empty");
            }
        }

        // Forgets the store; the next use reads the file again (from the persistentDataPath of that time).
        internal static void Reset()
        {
            store.Clear();
            loaded = false;
        }
    }

    // ---------------------------------------------------------------- Application

    public enum NetworkReachability
    {
        NotReachable = 0,
    }

    public static class Application
    {
        internal static bool QuitCalled;
        internal static string OpenedUrl;

        // Unity's default on Linux: ~/.config/unity3d/<company>/<product>. The host sets its own.
        public static string persistentDataPath { get; set; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config", "unity3d", "DefaultCompany", "Game");

        // NotReachable unless a test sets it: these machines have no network.
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.NotReachable;

        /// <summary>
        /// Always false in this stub, while Unity gives true when the game runs inside the Editor.
        /// </summary>
        public static bool isEditor => false;

        /// <summary>
        /// The value is only stored; nothing in this stub paces frames by it, unlike Unity, which
        /// limits the frame rate to it.
        /// </summary>
        public static int targetFrameRate { get; set; } = -1;

        /// <summary>
        /// The address is only recorded and logged; Unity hands it to the system's default handler,
        /// such as a web browser.
        /// </summary>
        public static void OpenURL(string url)
        {
            OpenedUrl = url;
            Engine.Log("Application.OpenURL: " + url);
        }

        /// <summary>
        /// The process keeps running after this: only the quit message, the save and a flag happen,
        /// whereas a Unity player closes the application.
        /// </summary>
        public static void Quit()
        {
            Engine.SendToAll("OnApplicationQuit");
            PlayerPrefs.Save();
            QuitCalled = true;
            Engine.Log("Application.Quit");
        }

        internal static void Reset()
        {
            QuitCalled = false;
            OpenedUrl = null;
            internetReachability = NetworkReachability.NotReachable;
            targetFrameRate = -1;
        }
    }

    // ---------------------------------------------------------------- Screen and QualitySettings

    public enum FullScreenMode
    {
        FullScreenWindow = 1,
        MaximizedWindow = 2,
        Windowed = 3,
    }

    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
        internal int refreshRate;

        internal Resolution(int width, int height, int refreshRate = 60)
        {
            this.width = width;
            this.height = height;
            this.refreshRate = refreshRate;
        }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0} x {1} @ {2}Hz", width, height, refreshRate);
    }

    // Keeps what is set. The list of resolutions (ascending, as Unity gives them) can be replaced by the host;
    // the current resolution starts as the largest.
    public static class Screen
    {
        internal static Resolution[] list = DefaultList();
        internal static Resolution current = list[list.Length - 1];
        private static FullScreenMode mode = FullScreenMode.FullScreenWindow;

        private static Resolution[] DefaultList() =>
            new[] { new Resolution(1280, 720), new Resolution(1600, 900), new Resolution(1920, 1080) };

        public static Resolution[] resolutions => (Resolution[])list.Clone();

        public static Resolution currentResolution => current;

        /// <summary>
        /// The mode is only stored; Unity applies it to the game window.
        /// </summary>
        public static FullScreenMode fullScreenMode
        {
            get => mode;
            set => mode = value;
        }

        public static bool fullScreen
        {
            get => mode != FullScreenMode.Windowed;
            set => mode = !value ? FullScreenMode.Windowed : mode == FullScreenMode.Windowed ? FullScreenMode.FullScreenWindow : mode;
        }

        /// <summary>
        /// Only the stored resolution and mode change, keeping the old refresh rate; Unity resizes
        /// the window or display.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            current = new Resolution(width, height, current.refreshRate);
            fullScreen = fullscreen;
        }

        internal static void Reset()
        {
            list = DefaultList();
            current = list[list.Length - 1];
            mode = FullScreenMode.FullScreenWindow;
        }
    }

    // Keeps what is set over a list of quality level names that the host can replace.
    public static class QualitySettings
    {
        internal static string[] names = DefaultNames();
        private static int level = names.Length - 1;

        private static string[] DefaultNames() => new[] { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" };

        public static int antiAliasing { get; set; } = 2;
        public static int globalTextureMipmapLimit { get; set; }
        public static int vSyncCount { get; set; } = 1;

        // An index outside the list is clamped to it.
        public static void SetQualityLevel(int index) => level = Math.Max(0, Math.Min(index, names.Length - 1));

        internal static void Reset()
        {
            names = DefaultNames();
            level = names.Length - 1;
            antiAliasing = 2;
            globalTextureMipmapLimit = 0;
            vSyncCount = 1;
        }
    }

    // ---------------------------------------------------------------- Cursor

    public enum CursorLockMode
    {
        None = 0,
        Locked = 1,
    }

    public static class Cursor
    {
        /// <summary>
        /// Both values are only stored; the system cursor is neither locked nor hidden, as it is in
        /// Unity.
        /// </summary>
        public static CursorLockMode lockState { get; set; } = CursorLockMode.None;
        public static bool visible { get; set; } = true;

        internal static void Reset()
        {
            lockState = CursorLockMode.None;
            visible = true;
        }
    }

    // ---------------------------------------------------------------- Debug and Gizmos

    // Writes to standard output; drawing does nothing here.
    public static class Debug
    {
        public static void Log(object message) => Engine.Log(Text(message));
        /// <summary>
        /// The context object is ignored; Unity uses it to select that object when the message is
        /// clicked in the Console.
        /// </summary>
        public static void Log(object message, Object context) => Engine.Log(Text(message));
        /// <summary>
        /// Unity logs this at error severity with a stack trace; here it is a plain output line
        /// with an "Error: " prefix.
        /// </summary>
        public static void LogError(object message) => Engine.Log("Error: " + Text(message));
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }

        private static string Text(object message) => message == null ? "Null" : message.ToString();
    }

    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
        public static void DrawWireSphere(Vector3 center, float radius) { }
    }

    // ---------------------------------------------------------------- Script attributes

    public sealed class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = true)]
    public class HeaderAttribute : Attribute
    {
        internal readonly string header;

        public HeaderAttribute(string header) => this.header = header;
    }

    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public class HideInInspector : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public sealed class RangeAttribute : Attribute
    {
        internal readonly float min;
        internal readonly float max;

        public RangeAttribute(float min, float max)
        {
            this.min = min;
            this.max = max;
        }
    }

    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public sealed class TextAreaAttribute : Attribute
    {
        internal readonly int minLines;
        internal readonly int maxLines;

        public TextAreaAttribute() : this(3, 3) { }

        public TextAreaAttribute(int minLines, int maxLines)
        {
            this.minLines = minLines;
            this.maxLines = maxLines;
        }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class ContextMenu : Attribute
    {
        internal readonly string menuItem;

        public ContextMenu(string itemName) => menuItem = itemName;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class CreateAssetMenuAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute
    {
    }
}

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum |
                    AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field |
                    AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Delegate, Inherited = false)]
    public class PreserveAttribute : Attribute
    {
    }
}
