// Not Unity: the host's side of the stand-in engine. It keeps the scene's objects, sends Unity's
// messages by reflection, runs frames and coroutines, and records every observable effect.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        static readonly List<GameObject> scene = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        internal static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
        static bool loading, inFrame;

        /// <summary>Every observable effect, one line each, in order.</summary>
        public static readonly List<string> Effects = new List<string>();
        /// <summary>Exceptions thrown by the scripts (Unity logs them and goes on with the frame).</summary>
        public static readonly List<Exception> Exceptions = new List<Exception>();
        /// <summary>Print effects to stdout as they happen.</summary>
        public static bool Echo = true;

        public static void Effect(string line)
        {
            Effects.Add(line);
            if (Echo) Console.WriteLine(line);
        }
        public static string Str(bool b) => b ? "true" : "false";
        public static string Num(float f) => f.ToString("0.###", CultureInfo.InvariantCulture);

        /// <summary>Clears the scene, time, input and the records, as a fresh play session.</summary>
        public static void Reset()
        {
            foreach (var g in scene) { g.destroyed = true; foreach (var c in g.components) c.destroyed = true; }
            scene.Clear(); coroutines.Clear(); destroyQueue.Clear(); loads.Clear();
            Effects.Clear(); Exceptions.Clear();
            loading = inFrame = false;
            Time.Reset(); Input.Reset(); Random.InitState(0); SceneManagement.SceneManager.Reset();
            AudioListener.Reset();
        }

        /// <summary>Objects made between BeginScene and EndScene wake together, as a loaded scene's do.</summary>
        public static void BeginScene() { loading = true; }
        public static void EndScene()
        {
            loading = false;
            foreach (var g in scene.ToArray())
                if (g.activeInHierarchy) foreach (var c in g.components.ToArray()) if (!c.awoke) Wake(c);
        }

        internal static void Register(GameObject g) { scene.Add(g); }
        public static IEnumerable<GameObject> GameObjects() => scene.Where(g => !g.destroyed);
        public static IEnumerable<Object> Objects(Type t) =>
            GameObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components).Where(c => !c.destroyed && t.IsInstanceOfType(c)).Cast<Object>();

        internal static void ComponentAdded(Component c)
        {
            if (!loading && c.gameObject.activeInHierarchy) Wake(c);
        }

        static void Wake(Component c)
        {
            if (c.destroyed) return;
            if (!c.awoke) { c.awoke = true; Send(c, "Awake"); }
            if (c is Behaviour b && b.enabled && !c.destroyed) Send(c, "OnEnable");
        }

        internal static void HierarchyActiveChanged(GameObject g, bool active)
        {
            if (loading) return;
            foreach (var c in g.components.ToArray())
            {
                if (active) Wake(c);
                else if (c is Behaviour b && b.enabled) Send(c, "OnDisable");
            }
            foreach (Transform child in g.transform)
                if (child.gameObject.activeSelf) HierarchyActiveChanged(child.gameObject, active);
        }

        internal static void BehaviourEnabledChanged(Behaviour b, bool enabled)
        {
            if (loading || !b.gameObject.activeInHierarchy) return;
            if (enabled) Wake(b); else Send(b, "OnDisable");
        }

        // ---- messages ----
        public static MethodInfo FindMethod(Type type, string name, int args = 0)
        {
            string key = type.FullName + ":" + name + ":" + args;
            MethodInfo m;
            if (methods.TryGetValue(key, out m)) return m;
            for (var t = type; t != null && t != typeof(Component); t = t.BaseType)
            {
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args);
                if (m != null) break;
            }
            methods[key] = m;
            return m;
        }

        /// <summary>Sends a Unity message (e.g. OnMouseDown, OnTriggerEnter) to one component, as the engine does.</summary>
        public static bool Send(Component c, string name, params object[] args)
        {
            var m = FindMethod(c.GetType(), name, args.Length);
            if (m == null) return false;
            try
            {
                var r = m.Invoke(c, args);
                if (r is IEnumerator e && c is MonoBehaviour mb) StartCoroutine(mb, e);
            }
            catch (TargetInvocationException ex) { Fail(ex.InnerException); }
            return true;
        }

        /// <summary>Records a script's exception and logs it, as Unity does, and the frame goes on.</summary>
        public static void Fail(Exception ex)
        {
            Exceptions.Add(ex);
            var frame = new System.Diagnostics.StackTrace(ex).GetFrames()?.FirstOrDefault(f => f.GetMethod()?.DeclaringType?.Assembly.GetName().Name == "Assembly-CSharp")?.GetMethod();
            Effect("Exception " + ex.GetType().Name + ": " + ex.Message + (frame != null ? " at " + frame.DeclaringType.Name + "." + frame.Name : ""));
        }

        // ---- frames ----
        static IEnumerable<Behaviour> Live() =>
            scene.ToArray().Where(g => !g.destroyed && g.activeInHierarchy).SelectMany(g => g.components.ToArray()).OfType<Behaviour>();

        /// <summary>Runs one frame: Start for new scripts, FixedUpdate, Update, coroutines, LateUpdate, OnGUI.</summary>
        public static void Frame()
        {
            inFrame = true;
            Time.Advance();
            StartPending();
            // FixedUpdate runs exactly once here for every frame, unlike Unity, which runs it zero
            // or more times a frame according to the fixed timestep; OnGUI at the second loop
            // likewise runs once, where Unity may call it several times a frame for its layout and
            // input events.
            foreach (var name in new[] { "FixedUpdate", "Update" })
                foreach (var b in Live()) if (b.isActiveAndEnabled && b.started && !b.destroyed) Send(b, name);
            foreach (var op in loads.ToArray()) op.Step();
            foreach (var co in coroutines.ToArray())
            {
                if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { coroutines.Remove(co); co.done = true; continue; }
                if (co.Ready()) Step(co);
            }
            foreach (var name in new[] { "LateUpdate", "OnGUI" })
                foreach (var b in Live()) if (b.isActiveAndEnabled && b.started && !b.destroyed) Send(b, name);
            inFrame = false;
            foreach (var d in destroyQueue.ToArray())
                if (d.Value <= Time.time) { destroyQueue.Remove(d); DestroyNow(d.Key); }
            Input.EndFrame();
        }

        /// <summary>Start, once, for each live script that hasn't had it.</summary>
        public static void StartPending()
        {
            foreach (var b in Live()) if (b.isActiveAndEnabled && !b.started) { b.started = true; Send(b, "Start"); }
        }

        public static void Frames(int n) { for (int i = 0; i < n; i++) Frame(); }
        public static void Seconds(float s)
        {
            float end = Time.time + s - 1e-4f;
            while (Time.time < end) Frame();
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Effect("Log Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = owner };
            co.stack.Push(routine);
            coroutines.Add(co);
            Step(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            co.wait = null;
            while (co.stack.Count > 0)
            {
                var top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception ex) { Fail(ex); more = false; co.stack.Clear(); break; }
                if (!more) { co.stack.Pop(); continue; }
                if (top.Current is IEnumerator nested) { co.stack.Push(nested); continue; }
                co.Wait(top.Current);
                return;
            }
            co.done = true;
            coroutines.Remove(co);
        }

        // ---- destroy and instantiate ----
        internal static void Destroy(Object obj, float t)
        {
            // A zero delay outside a frame destroys the object at once in this stub, unlike Unity,
            // which always puts the actual destruction off until after the current Update loop, so
            // code following Destroy there still sees the object.
            if (t <= 0 && !inFrame) DestroyNow(obj);
            else destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            Effect("Destroy " + obj.name);
            if (obj is GameObject g)
            {
                foreach (Transform child in g.transform) DestroyNow(child.gameObject);
                foreach (var c in g.components.ToArray()) DestroyComponent(c, g.activeInHierarchy);
                g.transform.parent?.children.Remove(g.transform);
                scene.Remove(g);
            }
            else if (obj is Component c) { DestroyComponent(c, c.gameObject.activeInHierarchy); c.gameObject.components.Remove(c); }
            obj.destroyed = true;
        }

        static void DestroyComponent(Component c, bool active)
        {
            if (active && c is Behaviour b && b.enabled) Send(c, "OnDisable");
            if (c.awoke) Send(c, "OnDestroy");
            c.destroyed = true;
            coroutines.RemoveAll(co => co.owner == c);
        }

        internal static Object Instantiate(Object original, Transform parent, Vector3? position, Quaternion? rotation)
        {
            bool wasLoading = loading;
            loading = true;
            var copy = original.CloneObject();
            loading = wasLoading;
            var go = (copy as GameObject) ?? (copy as Component)?.gameObject;
            if (go != null)
            {
                if (parent != null) go.transform.SetParent(parent, false);
                if (position.HasValue) go.transform.position = position.Value;
                if (rotation.HasValue) go.transform.rotation = rotation.Value;
                Effect("Instantiate " + go.name);
                if (!loading && go.activeInHierarchy) HierarchyActiveChanged(go, true);
            }
            else copy.name = original.name + "(Clone)";
            return copy;
        }

        internal static GameObject CloneGameObject(GameObject original)
        {
            var map = new Dictionary<object, object>();
            var clone = CloneTree(original, null, map);
            foreach (var pair in map)
                if (pair.Value is Component c && !(c is Transform))
                    for (var t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
                        foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        {
                            var v = f.GetValue(c);
                            if (v != null && map.TryGetValue(v, out var repl)) f.SetValue(c, repl);
                        }
            clone.name = original.name + "(Clone)";
            return clone;
        }

        static GameObject CloneTree(GameObject original, Transform parent, Dictionary<object, object> map)
        {
            var go = new GameObject(original.name) { tag = original.tag, layer = original.layer };
            map[original] = go;
            map[original.transform] = go.transform;
            go.transform.SetParent(parent, false);
            go.transform.localPosition = original.transform.localPosition;
            go.transform.localRotation = original.transform.localRotation;
            go.transform.localScale = original.transform.localScale;
            foreach (var c in original.components.Skip(1))
            {
                // MemberwiseCopy carries over every field of the component, private and
                // non-serialized ones included, unlike Unity's Instantiate, which copies only
                // serialized fields; the remapping loop in CloneGameObject then redirects any
                // field that points into the copied tree, where Unity remaps only serialized
                // references.
                var cc = (Component)c.MemberwiseCopy();
                cc.gameObject = go; cc.awoke = cc.started = false;
                go.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in original.transform) CloneTree(child.gameObject, go.transform, map);
            if (!original.activeSelf) go.SetActiveSilently(false);
            return go;
        }
    }

    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction { internal float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        internal object wait;
        float resumeAt;
        int resumeFrame;

        internal void Wait(object w)
        {
            wait = w;
            resumeFrame = Time.frameCount + 1;
            if (w is WaitForSeconds s) resumeAt = Time.time + s.seconds;
        }

        internal bool Ready()
        {
            if (wait is WaitForSeconds) return Time.time + 1e-5f >= resumeAt;
            if (wait is Coroutine c) return c.done;
            if (wait is AsyncOperation op) return op.isDone;
            // Any other yielded value, null included, resumes on the next frame, as Unity does for
            // null; yield instructions not tested above, such as WaitForEndOfFrame or
            // WaitForFixedUpdate, also land here and wait one frame, unlike Unity, which resumes
            // them at the end of the same frame or after the next FixedUpdate.
            return Time.frameCount >= resumeFrame;
        }
    }
}
