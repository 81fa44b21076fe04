// Stand-in for Unity's runtime services: Time, Input, Screen, Debug, Application, JsonUtility,
// GUI and Social. No device: input comes from the host, and what would be shown is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1f;
        public static float fixedDeltaTime = 0.02f;
        public static float time { get; private set; }
        public static int frameCount { get; private set; }
        public static float realtimeSinceStartup { get; private set; }
        public static float unscaledDeltaTime => 1f / 60f;
        /// <summary>
        /// Every frame lasts exactly 1/60 s here, scaled by timeScale. Unity measures the real
        /// frame time.
        /// </summary>
        public static float deltaTime => 1f / 60f * timeScale;
        internal static void Advance()
        {
            frameCount++;
            time += deltaTime;
            realtimeSinceStartup += unscaledDeltaTime;
        }
        internal static void Reset() { timeScale = 1f; fixedDeltaTime = 0.02f; time = 0; frameCount = 0; realtimeSinceStartup = 0; }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
        public int tapCount { get; set; }
        public float deltaTime { get; set; }
    }

    public enum KeyCode { None, UpArrow, DownArrow, LeftArrow, RightArrow, Space, Escape, Return }

    /// <summary>Input as the host sets it: touches last one frame; buttons, axes and keys stay until changed.</summary>
    public static class Input
    {
        static Touch[] current = new Touch[0];
        static Vector3 mouse;
        internal static readonly HashSet<int> buttons = new HashSet<int>();
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static Touch[] touches => current.ToArray();
        public static Vector3 mousePosition => current.Length > 0 ? (Vector3)current[0].position : mouse;
        public static bool GetMouseButton(int button) => buttons.Contains(button);
        public static bool GetKey(KeyCode key) => keys.Contains(key);
        public static float GetAxis(string axisName) { float v; return axes.TryGetValue(axisName, out v) ? v : 0f; }

        /// <summary>Host: the touches of the next frame.</summary>
        public static void SetTouches(params Touch[] t) { current = t; }
        public static void SetMouse(Vector3 position) { mouse = position; }
        public static void SetButton(int button, bool down) { if (down) buttons.Add(button); else buttons.Remove(button); }
        public static void SetKey(KeyCode key, bool down) { if (down) keys.Add(key); else keys.Remove(key); }
        public static void SetAxis(string name, float value) { axes[name] = value; }
        internal static void EndFrame() { current = new Touch[0]; }
        internal static void Reset() { current = new Touch[0]; mouse = Vector3.zero; buttons.Clear(); keys.Clear(); axes.Clear(); }
    }

    public static class SleepTimeout { public const int NeverSleep = -1; public const int SystemSetting = -2; }

    public static class Screen
    {
        public static int width = 1920;
        public static int height = 1080;
        public static int sleepTimeout = SleepTimeout.SystemSetting;
    }

    public static class Debug
    {
        public static void Log(object message) { Host.Effect("Log " + message); }
    }

    public static class Application
    {
        public static int targetFrameRate = -1;
        /// <summary>A real folder: $PERSISTENT_DATA_PATH, else ./PlayerData.</summary>
        public static string persistentDataPath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(p)) p = Path.GetFullPath("PlayerData");
                Directory.CreateDirectory(p);
                return p;
            }
        }
        public static void Quit() { Host.Effect("Quit"); }
        public static void OpenURL(string url) { Host.Effect("OpenURL " + url); }
    }

    /// <summary>Unity's JSON of an object's serialized fields, handed on to Newtonsoft.Json.</summary>
    public static class JsonUtility
    {
        /// <summary>
        /// Newtonsoft also writes public properties and skips private [SerializeField] fields.
        /// Unity's JsonUtility writes only serialized fields.
        /// </summary>
        public static string ToJson(object obj) => Newtonsoft.Json.JsonConvert.SerializeObject(obj);
        public static T FromJson<T>(string json)
        {
            try { return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json); }
            catch (Newtonsoft.Json.JsonException ex) { throw new ArgumentException("JSON parse error: " + ex.Message, ex); }
        }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    public class GUIStyleState { public Color textColor; }

    public class GUIStyle
    {
        public TextAnchor alignment;
        public int fontSize;
        public GUIStyleState normal = new GUIStyleState();
    }

    public static class GUI
    {
        public static void Label(Rect position, string text, GUIStyle style) { Host.Effect("GUI.Label " + text); }
    }

    public static class Social
    {
        public static SocialPlatforms.ILocalUser localUser => Active.localUser;
        public static SocialPlatforms.ISocialPlatform Active { get; set; } = new SocialPlatforms.Local();
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }

    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
    }

    /// <summary>No sign-in service here: the local user never authenticates.</summary>
    public class Local : ISocialPlatform, ILocalUser
    {
        public ILocalUser localUser => this;
        public bool authenticated => false;
        /// <summary>
        /// This stub always reports failure. Unity's own Local platform signs in a dummy local user
        /// and reports success.
        /// </summary>
        public void Authenticate(Action<bool> callback) { Host.Effect("Authenticate false"); callback(false); }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
    }

    /// <summary>Records the active scene and prints the load; scenes themselves are not here.</summary>
    public static class SceneManager
    {
        static Scene active;
        public static Scene GetActiveScene() => active;
        public static void LoadScene(int index) { Activate(index.ToString(), index); }
        public static void LoadScene(string name) { Activate(name, -1); }
        public static AsyncOperation LoadSceneAsync(int index) => LoadSceneAsync(index, LoadSceneMode.Single);
        /// <summary>
        /// The mode is ignored, so an Additive load replaces the active scene just as Single does.
        /// Unity keeps the already loaded scenes on an Additive load.
        /// </summary>
        public static AsyncOperation LoadSceneAsync(int index, LoadSceneMode mode) => Begin(index.ToString(), index);
        public static AsyncOperation LoadSceneAsync(string name) => Begin(name, -1);
        static AsyncOperation Begin(string name, int index)
        {
            Host.Effect("LoadSceneAsync " + name);
            var op = new AsyncOperation(() => Activate(name, index));
            Host.loads.Add(op);
            return op;
        }
        internal static void Activate(string name, int index)
        {
            active = new Scene { name = name, buildIndex = index };
            Host.Effect("LoadScene " + name);
        }
        internal static void Reset() { active = new Scene { name = "", buildIndex = 0 }; }
    }
}

namespace UnityEngine
{
    /// <summary>A scene load: progress grows over frames to 0.9, and the load ends once allowSceneActivation is set.</summary>
    public class AsyncOperation : YieldInstruction
    {
        readonly Action activate;
        internal AsyncOperation(Action activate) { this.activate = activate; }
        public bool allowSceneActivation { get; set; } = true;
        public float progress { get; private set; }
        public bool isDone { get; private set; }
        internal void Step()
        {
            if (isDone) return;
            progress = Mathf.Min(progress + 0.3f, 0.9f);
            if (progress >= 0.9f && allowSceneActivation)
            {
                progress = 1f; isDone = true;
                Host.loads.Remove(this);
                activate();
            }
        }
    }
}
