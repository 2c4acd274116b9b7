// Stand-in for the Unity player's frame loop: object registry, script messages found by name, coroutines,
// Invoke, Instantiate/Destroy and scene loading. Plain behaviour for running the game's scripts without the
// engine, written from Unity's documented order of events.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    internal static class Engine
    {
        internal sealed class PendingInvoke
        {
            internal readonly string Method;
            internal float Due;
            internal readonly float Repeat;

            internal PendingInvoke(string method, float due, float repeat)
            {
                Method = method;
                Due = due;
                Repeat = repeat;
            }
        }

        private sealed class FrameContext : SynchronizationContext
        {
            internal readonly ConcurrentQueue<(SendOrPostCallback, object)> Queue = new ConcurrentQueue<(SendOrPostCallback, object)>();
            public override void Post(SendOrPostCallback d, object state) => Queue.Enqueue((d, state));
        }

        private static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<Object> pendingDestroy = new List<Object>();
        private static readonly List<GameObject> deferred = new List<GameObject>();
        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        private static readonly FrameContext context = new FrameContext();
        private static int deferDepth;
        internal static readonly List<(string Name, Action Build)> Scenes = new List<(string, Action)>();
        internal static string ActiveScene = "";
        private static string pendingScene;
        private static AsyncOperation pendingOperation;

        internal static IEnumerable<GameObject> AllObjects => objects.Where(o => !o.destroyed).ToList();

        internal static void Log(string text) => Console.WriteLine(text);

        internal static void Register(GameObject go)
        {
            objects.Add(go);
            if (deferDepth > 0) deferred.Add(go);
        }

        internal static IEnumerable<GameObject> Subtree(GameObject root)
        {
            yield return root;
            foreach (Transform child in root.transform.children.ToList())
                foreach (GameObject go in Subtree(child.gameObject))
                    yield return go;
        }

        // ---- lifecycle -------------------------------------------------------------------------------------

        internal static void Attach(GameObject go, Component c)
        {
            c.gameObject = go;
            go.components.Add(c);
            if (deferDepth == 0 && go.activeInHierarchy) Wake(c);
        }

        private static void Wake(Component c)
        {
            if (c.destroyed) return;
            if (c is MonoBehaviour mb)
            {
                if (!mb.awoken)
                {
                    mb.awoken = true;
                    Message(mb, "Awake");
                }
                if (mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy) Message(mb, "OnEnable");
            }
            else if (!(c is Behaviour b) || b.enabled) c.EngineEnable();
        }

        internal static void Activated(List<GameObject> gos)
        {
            if (deferDepth > 0) return;
            foreach (GameObject go in gos)
                foreach (Component c in go.components.ToList())
                    if (go.activeInHierarchy) Wake(c);
        }

        internal static void Deactivated(List<GameObject> gos)
        {
            if (deferDepth > 0) return;
            foreach (GameObject go in gos)
                foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
                {
                    if (mb.awoken && mb.enabled) Message(mb, "OnDisable");
                    mb.StopAllCoroutines();
                }
        }

        internal static void EnabledChanged(Behaviour b, bool value)
        {
            if (deferDepth > 0) return;
            if (b is MonoBehaviour mb)
            {
                if (mb.awoken) Message(mb, value ? "OnEnable" : "OnDisable");
            }
            else if (value) b.EngineEnable();
        }

        /// <summary>Objects made while a scene builds (or a clone is made) wake together once all are wired.</summary>
        internal static void Deferred(Action build)
        {
            deferDepth++;
            try
            {
                build();
            }
            catch (Exception e)
            {
                LogException(e);
            }
            finally
            {
                deferDepth--;
            }
            if (deferDepth > 0) return;
            List<GameObject> woken = deferred.Where(g => !g.destroyed && g.activeInHierarchy).ToList();
            deferred.Clear();
            Activated(woken);
        }

        // ---- messages --------------------------------------------------------------------------------------

        private static MethodInfo Find(Type type, string method)
        {
            if (methods.TryGetValue((type, method), out MethodInfo found)) return found;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; t != null && found == null; t = t.BaseType)
                found = t.GetMethods(flags).FirstOrDefault(m => m.Name == method && m.GetParameters().Length <= 1);
            methods[(type, method)] = found;
            return found;
        }

        internal static void LogException(Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            Log("Exception: " + e);
        }

        /// <summary>Calls a method by name; returns its result (an IEnumerator is started as a coroutine unless asked for).</summary>
        internal static object Call(MonoBehaviour target, string method, object arg, bool returnRoutine = false)
        {
            MethodInfo m = Find(target.GetType(), method);
            if (m == null) return null;
            object result;
            try
            {
                result = m.Invoke(target, m.GetParameters().Length == 0 ? null : new[] { arg });
            }
            catch (Exception e)
            {
                LogException(e);
                return null;
            }
            if (!returnRoutine && result is IEnumerator routine) StartCoroutine(target, routine);
            return result;
        }

        private static void Message(MonoBehaviour mb, string method) => Call(mb, method, null);

        private static bool Live(MonoBehaviour mb) => !mb.destroyed && mb.enabled && mb.awoken && mb.gameObject.activeInHierarchy;

        internal static void SendMessage(GameObject go, string method, object arg)
        {
            if (go == null || !go.activeInHierarchy) return;
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
                if (Live(mb)) Call(mb, method, arg);
        }

        internal static void SendToAll(string method)
        {
            foreach (GameObject go in AllObjects) SendMessage(go, method, null);
        }

        private static List<MonoBehaviour> Scripts() =>
            AllObjects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(Live).ToList();

        // ---- coroutines and invokes ------------------------------------------------------------------------

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) return null;
            if (!owner.gameObject.activeInHierarchy)
            {
                Log("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(owner, routine) { StartFrame = Time.frameCount };
            owner.coroutines.Add(co);
            Advance(co);
            return co;
        }

        private static void Advance(Coroutine co)
        {
            while (!co.Done)
            {
                IEnumerator top = co.Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    LogException(e);
                    co.Stop();
                    return;
                }
                if (!moved)
                {
                    co.Stack.Pop();
                    if (co.Stack.Count == 0) co.Stop();
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested)
                {
                    co.Stack.Push(nested);
                    continue;
                }
                co.Waiting = y;
                if (y is WaitForSeconds w) co.ResumeAt = Time.time + w.Seconds;
                return;
            }
        }

        private static bool Ready(Coroutine co)
        {
            switch (co.Waiting)
            {
                case WaitForSeconds _: return Time.time >= co.ResumeAt;
                case Coroutine other: return other.Done;
                case AsyncOperation op: return op.isDone;
                // Any other yield, WaitForEndOfFrame and WaitForFixedUpdate included, resumes
                // after Update of a later frame; Unity resumes those at the end of the frame and
                // at the fixed step.
                default: return true;
            }
        }

        private static void RunCoroutines()
        {
            foreach (GameObject go in AllObjects.Where(g => g.activeInHierarchy))
                foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
                    foreach (Coroutine co in mb.coroutines.ToList())
                        if (!co.Done && co.StartFrame < Time.frameCount && Ready(co)) Advance(co);
        }

        private static void RunInvokes()
        {
            foreach (GameObject go in AllObjects)
                foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
                    foreach (PendingInvoke inv in mb.invokes.ToList())
                    {
                        if (mb.destroyed || !mb.invokes.Contains(inv) || Time.time < inv.Due) continue;
                        if (inv.Repeat > 0) inv.Due += inv.Repeat;
                        else mb.invokes.Remove(inv);
                        Call(mb, inv.Method, null);
                    }
        }

        // ---- the frame -------------------------------------------------------------------------------------

        internal static void Step(float dt)
        {
            // Once the application has quit, the player runs no more frames.
            if (Application.QuitCalled) return;
            SynchronizationContext.SetSynchronizationContext(context);
            Time.frameCount++;
            Time.unscaledDeltaTime = dt;
            Time.unscaledTime += dt;
            Time.deltaTime = dt * Time.timeScale;
            Time.time += Time.deltaTime;
            if (pendingScene != null) LoadNow();
            Input.BeginFrame();
            foreach (MonoBehaviour mb in Scripts().Where(m => !m.started))
            {
                // An earlier Start may have switched this one's object off: it starts once it is on again.
                if (!Live(mb)) continue;
                mb.started = true;
                Message(mb, "Start");
            }
            // FixedUpdate runs exactly once per frame here, with the frame's scaled delta; Unity
            // runs it at its fixed timestep, zero or more times per frame.
            Each("FixedUpdate");
            PhysicsWorld.Step(Time.deltaTime);
            Each("Update");
            RunCoroutines();
            RunInvokes();
            foreach (GameObject go in AllObjects.Where(g => g.activeInHierarchy))
                foreach (Component c in go.components.ToList())
                    if (!c.destroyed && (!(c is Behaviour b) || b.enabled) && go.activeInHierarchy)
                        try
                        {
                            c.EngineUpdate();
                        }
                        catch (Exception e)
                        {
                            LogException(e);
                        }
            Each("LateUpdate");
            while (context.Queue.TryDequeue(out (SendOrPostCallback d, object state) work))
                try
                {
                    work.d(work.state);
                }
                catch (Exception e)
                {
                    LogException(e);
                }
            FlushDestroy();
            Input.EndFrame();
        }

        private static void Each(string message)
        {
            foreach (MonoBehaviour mb in Scripts())
                if (Live(mb) && mb.started) Message(mb, message);
        }

        // ---- Instantiate and Destroy -----------------------------------------------------------------------

        internal static void Destroy(Object obj)
        {
            // Destroying a Transform is skipped silently here; Unity logs an error for it instead.
            if (!Object.Alive(obj) || obj.destroyPending || obj is Transform) return;
            obj.destroyPending = true;
            pendingDestroy.Add(obj);
        }

        private static void FlushDestroy()
        {
            while (pendingDestroy.Count > 0)
            {
                List<Object> batch = pendingDestroy.ToList();
                pendingDestroy.Clear();
                foreach (Object o in batch) DestroyNow(o);
            }
        }

        private static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                List<GameObject> tree = Subtree(go).ToList();
                foreach (GameObject g in tree)
                    foreach (Component c in g.components.ToList())
                        RemoveComponent(c, g.activeInHierarchy);
                foreach (GameObject g in tree)
                {
                    g.destroyed = true;
                    objects.Remove(g);
                }
                go.transform.parent?.children.Remove(go.transform);
            }
            else if (obj is Component c)
            {
                RemoveComponent(c, c.gameObject.activeInHierarchy);
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }

        private static void RemoveComponent(Component c, bool active)
        {
            if (c is MonoBehaviour mb && mb.awoken)
            {
                if (active && mb.enabled) Message(mb, "OnDisable");
                Message(mb, "OnDestroy");
                mb.StopAllCoroutines();
                mb.CancelInvoke();
            }
            c.destroyed = true;
        }

        internal static T Clone<T>(T original, Transform parent, Vector3? position, Quaternion? rotation) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null)
            {
                Object copy = original.ShallowCopy();
                copy.destroyPending = false;
                return (T)copy;
            }
            var map = new Dictionary<Object, Object>();
            GameObject root = null;
            Deferred(() =>
            {
                root = CopyTree(source, map);
                root.name = source.name + "(Clone)";
                if (parent != null)
                {
                    root.transform.SetParent(parent);
                    root.transform.localPosition = source.transform.localPosition;
                    root.transform.localRotation = source.transform.localRotation;
                }
                if (position.HasValue) root.transform.position = position.Value;
                if (rotation.HasValue) root.transform.rotation = rotation.Value;
                foreach (KeyValuePair<Object, Object> pair in map.ToList())
                    if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            });
            return (T)map[original];
        }

        private static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject { name = source.name, tag = source.tag, layer = source.layer };
            if (!source.activeSelf) copy.SetActive(false);
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            copy.transform.localScale = source.transform.localScale;
            map[source] = copy;
            map[source.transform] = copy.transform;
            foreach (Component c in source.components.Where(c => !(c is Transform) && !c.destroyed))
            {
                Component cc = c is MonoBehaviour ? (Component)Activator.CreateInstance(c.GetType(), true) : (Component)c.ShallowCopy();
                cc.destroyPending = false;
                map[c] = cc;
                Attach(copy, cc);
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = CopyTree(child.gameObject, map);
                childCopy.transform.SetParent(copy.transform);
                childCopy.transform.localPosition = child.localPosition;
                childCopy.transform.localRotation = child.localRotation;
            }
            return copy;
        }

        internal static bool IsSerialized(FieldInfo f) =>
            !f.IsStatic && !f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute)) && (f.IsPublic || f.IsDefined(typeof(SerializeField), true));

        private static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            bool script = from is MonoBehaviour;
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Component) && t != null; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(flags))
                    if (!f.IsStatic && (!script || IsSerialized(f)))
                        f.SetValue(to, Remap(f.GetValue(from), map));
            if (from is Behaviour b) ((Behaviour)to).enabled = b.enabled;
        }

        private static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o) return map.TryGetValue(o, out Object mapped) ? mapped : value;
            if (value is Array array && typeof(Object).IsAssignableFrom(array.GetType().GetElementType()))
            {
                var copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType &&
                typeof(Object).IsAssignableFrom(value.GetType().GetGenericArguments()[0]))
            {
                var copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copy.Add(Remap(item, map));
                return copy;
            }
            return value;
        }

        // ---- scenes ----------------------------------------------------------------------------------------

        internal static AsyncOperation RequestLoad(string scene)
        {
            pendingScene = scene;
            pendingOperation = new AsyncOperation();
            return pendingOperation;
        }

        private static void LoadNow()
        {
            string scene = pendingScene;
            AsyncOperation op = pendingOperation;
            pendingScene = null;
            foreach (GameObject go in AllObjects.Where(g => g.transform.parent == null && !g.keepOnLoad)) DestroyNow(go);
            ActiveScene = scene;
            Time.levelLoadTime = Time.time;
            Action build = Scenes.FirstOrDefault(s => s.Name == scene).Build;
            Log(build == null ? "Scene loaded: " + scene + " (no content here)" : "Scene loaded: " + scene);
            if (build != null) Deferred(build);
            op.progress = 1f;
            op.isDone = true;
        }

        internal static void Reset()
        {
            foreach (GameObject go in AllObjects.Where(g => g.transform.parent == null)) DestroyNow(go);
            objects.Clear();
            pendingDestroy.Clear();
            deferred.Clear();
            Scenes.Clear();
            ActiveScene = "";
            pendingScene = null;
            while (context.Queue.TryDequeue(out _))
            {
            }
        }
    }
}
