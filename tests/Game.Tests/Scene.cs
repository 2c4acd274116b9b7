using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Game.Tests
{
    /// <summary>Builds scene objects as a scene file holds them.</summary>
    public static class Scene
    {
        public static string Asset(string path) => Path.Combine(AppContext.BaseDirectory, path);

        public static LanguageScriptable Language(string name) =>
            EngineHost.LoadAsset<LanguageScriptable>(Asset("Languages/" + name + ".json"), name);

        public static InputActionAsset Controls() =>
            InputActionAsset.FromJson(File.ReadAllText(Asset("Input/PlayerControls.inputactions")));

        /// <summary>Registers the scene, loads it and runs its first frame.</summary>
        public static void Load(string name, Action build)
        {
            EngineHost.AddScene(name, build);
            SceneManager.LoadScene(name);
            EngineHost.Step();
        }

        public static T Make<T>(string name, Transform parent = null, Vector3 position = default) where T : Component
        {
            var go = new GameObject { name = name };
            go.transform.SetParent(parent);
            go.transform.position = position;
            return go.GetComponent<T>() ?? go.AddComponent<T>();
        }

        public static GameObject Object(string name, Transform parent = null) => Make<Transform>(name, parent).gameObject;

        /// <summary>A solid box (or a trigger) of the given size at a position.</summary>
        public static BoxCollider Box(string name, Vector3 position, Vector3 size, bool trigger = false, string tag = null)
        {
            BoxCollider box = Make<BoxCollider>(name, null, position);
            box.size = size;
            box.isTrigger = trigger;
            if (tag != null) box.gameObject.tag = tag;
            return box;
        }

        /// <summary>Sets fields by name, as the scene file does.</summary>
        public static T With<T>(this T target, params (string field, object value)[] fields) where T : UnityEngine.Object
        {
            foreach ((string field, object value) in fields) EngineHost.Set(target, field, value);
            return target;
        }

        /// <summary>
        /// Fills each serialized engine-typed field that is still empty with an object of its own (a child
        /// object, a component on one, a clip of one second, or three of them for an array), as the scene
        /// holds the props a job doesn't look at. The game's own scripts are wired by the test.
        /// </summary>
        public static T Wire<T>(this T script) where T : MonoBehaviour
        {
            for (Type t = script.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsStatic || f.IsInitOnly || !(f.IsPublic || f.IsDefined(typeof(SerializeField))) || f.IsDefined(typeof(NonSerializedAttribute))) continue;
                    object current = f.GetValue(script);
                    Type item = f.FieldType.IsArray ? f.FieldType.GetElementType()
                        : f.FieldType.IsGenericType && typeof(System.Collections.IList).IsAssignableFrom(f.FieldType) ? f.FieldType.GetGenericArguments()[0] : null;
                    if (item != null)
                    {
                        // Lists of scene objects are the scene's own (waypoints, rooms); arrays of props and lists of assets are filled.
                        bool sceneObject = item == typeof(GameObject) || typeof(Component).IsAssignableFrom(item);
                        int count = sceneObject ? 3 : 10;
                        if ((f.FieldType.IsArray || !sceneObject) && Prop(item, f.Name, script.transform) != null
                            && (current == null || ((System.Collections.IList)current).Count == 0))
                        {
                            var list = (System.Collections.IList)(f.FieldType.IsArray ? Array.CreateInstance(item, count) : Activator.CreateInstance(f.FieldType));
                            for (int i = 0; i < count; i++)
                                if (f.FieldType.IsArray) list[i] = Prop(item, f.Name + i, script.transform);
                                else list.Add(Prop(item, f.Name + i, script.transform));
                            f.SetValue(script, list);
                        }
                    }
                    else if (current == null || current is UnityEngine.Object o && !o)
                    {
                        object prop = Prop(f.FieldType, f.Name, script.transform);
                        if (prop != null) f.SetValue(script, prop);
                    }
                }
            return script;
        }

        private static object Prop(Type type, string name, Transform owner)
        {
            if (type.Assembly != typeof(GameObject).Assembly || type.IsAbstract || !typeof(UnityEngine.Object).IsAssignableFrom(type)) return null;
            if (type == typeof(AudioClip)) return new AudioClip(name, 1f);
            if (type == typeof(UnityEngine.Video.VideoClip)) return new UnityEngine.Video.VideoClip(name, 1.0);
            if (type == typeof(AnimationClip)) return new AnimationClip(name, 1f);
            if (type == typeof(GameObject)) return Object(name);
            if (typeof(Component).IsAssignableFrom(type)) return Object(name).AddComponentOfType(type);
            ConstructorInfo ctor = type.GetConstructor(Type.EmptyTypes);
            return ctor?.Invoke(null);
        }

        private static object AddComponentOfType(this GameObject go, Type type) =>
            type == typeof(Transform) ? go.transform : typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(go, null);
    }
}
