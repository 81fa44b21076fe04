// Stand-in for Unity's built-in components and assets (animation, audio, rendering, physics,
// camera, mesh). No renderer, audio device or physics engine: each keeps the state the scripts
// read back and prints what would be seen or heard.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>Assets (clips, materials, sprites...) are blank named placeholders.</summary>
    public class Texture : Object { }
    public class Sprite : Object { }
    public class AudioClip : Object { public float length = 1f; }
    public class AnimationClip : Object { public float length = 1f; }

    public class Shader : Object
    {
        static readonly string[] builtIn = { "Standard", "Unlit/Color", "Unlit/Texture", "Sprites/Default", "UI/Default",
            "Hidden/Internal-Colored", "Hidden/BlitCopy", "Legacy Shaders/Diffuse", "Particles/Standard Unlit" };
        static readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        /// <summary>Unity's built-in shaders by name; null for a name it doesn't know.</summary>
        public static Shader Find(string name) => Array.IndexOf(builtIn, name) >= 0 ? new Shader { name = name } : null;
        public static int PropertyToID(string name) { int id; if (!ids.TryGetValue(name, out id)) ids[name] = id = ids.Count + 1; return id; }
        internal static string NameOf(int id) => ids.FirstOrDefault(kv => kv.Value == id).Key ?? "#" + id;
    }

    public class Material : Object
    {
        public Shader shader;
        public HideFlags hideFlags;
        public bool enableInstancing;
        internal readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }
        public Material(Material source) { shader = source.shader; name = source.name; foreach (var kv in source.values) values[kv.Key] = kv.Value; }
        public Material() { }
        void Set(string key, object value, string shown) { values[key] = value; Host.Effect("Material " + name + " " + key + " " + shown); }
        public void SetFloat(string n, float v) => Set(n, v, Host.Num(v));
        public void SetFloat(int id, float v) => Set(Shader.NameOf(id), v, Host.Num(v));
        public float GetFloat(string n) { object v; return values.TryGetValue(n, out v) ? (float)v : 0f; }
        public void SetColor(string n, Color c) => Set(n, c, c.ToString());
        public void SetTextureOffset(string n, Vector2 v) => Set(n + "_ST.offset", v, v.ToString());
        public void SetTextureScale(string n, Vector2 v) => Set(n + "_ST.scale", v, v.ToString());
        public Vector2 GetTextureOffset(string n) { object v; return values.TryGetValue(n + "_ST.offset", out v) ? (Vector2)v : new Vector2(0, 0); }
        public Vector2 GetTextureScale(string n) { object v; return values.TryGetValue(n + "_ST.scale", out v) ? (Vector2)v : new Vector2(1, 1); }
    }

    [Flags] public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }

    public class MaterialPropertyBlock
    {
        internal readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void SetColor(string n, Color c) { values[n] = c; }
        public void SetFloat(string n, float v) { values[n] = v; }
        public Color GetColor(string n) { object v; return values.TryGetValue(n, out v) ? (Color)v : default(Color); }
    }

    public class Renderer : Component
    {
        bool enabledValue = true;
        Material mat;
        MaterialPropertyBlock block;
        public int sortingOrder;
        public bool enabled { get { return enabledValue; } set { enabledValue = value; Host.Effect("Renderer " + name + " enabled " + Host.Str(value)); } }
        public Material material
        {
            get { return mat ?? (mat = new Material { name = name }); }
            set { mat = value; Host.Effect("Material " + name + " = " + (value == null ? "null" : value.name)); }
        }
        public Material sharedMaterial { get { return material; } set { material = value; } }
        public void SetPropertyBlock(MaterialPropertyBlock properties) { block = properties; Host.Effect("PropertyBlock " + name + string.Concat(properties.values.Select(kv => " " + kv.Key + " " + kv.Value))); }
        public void GetPropertyBlock(MaterialPropertyBlock dest) { if (block != null) foreach (var kv in block.values) dest.values[kv.Key] = kv.Value; }
    }
    public class MeshRenderer : Renderer { }
    public class ParticleSystemRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer
    {
        readonly Dictionary<int, float> weights = new Dictionary<int, float>();
        public void SetBlendShapeWeight(int index, float value) { weights[index] = value; }
        public float GetBlendShapeWeight(int index) { float v; return weights.TryGetValue(index, out v) ? v : 0f; }
    }

    public class AnimationState
    {
        internal Animation owner;
        float speedValue = 1f;
        public string name;
        /// <summary>Printed when set, after the Play it belongs to.</summary>
        public float speed { get { return speedValue; } set { speedValue = value; Host.Effect("Speed anim " + owner.name + " \"" + name + "\" " + Host.Num(value)); } }
        public float time;
        /// <summary>The clip's length: one second, as the stand-in's AnimationClip.</summary>
        public float length = 1f;
        public bool enabled;
    }

    /// <summary>Legacy Animation: Play records the clip (a state is made for any name) and prints it.</summary>
    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        public AnimationClip clip;
        public string lastPlayed;
        public bool isPlaying { get; private set; }
        public AnimationState this[string clipName]
        {
            get
            {
                AnimationState s;
                if (!states.TryGetValue(clipName, out s)) states[clipName] = s = new AnimationState { name = clipName, owner = this };
                return s;
            }
        }
        public bool Play() => Play(clip != null ? clip.name : lastPlayed ?? "");
        public bool Play(string animation)
        {
            var s = this[animation];
            s.enabled = true; s.time = 0;
            lastPlayed = animation; isPlaying = true;
            Host.Effect("Play anim " + name + " \"" + animation + "\"");
            return true;
        }
        public void Stop() { isPlaying = false; Host.Effect("Stop anim " + name); }
        public void Stop(string n) { if (lastPlayed == n) isPlaying = false; Host.Effect("Stop anim " + name + " \"" + n + "\""); }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public float pitch = 1f;
        public bool isPlaying { get; private set; }
        static string ClipName(AudioClip c) => c == null ? "null" : c.name;
        public void Play() { isPlaying = true; Host.Effect("Play audio " + name + " " + ClipName(clip)); }
        public void Stop() { isPlaying = false; Host.Effect("Stop audio " + name); }
        public void PlayOneShot(AudioClip c) { PlayOneShot(c, 1f); }
        public void PlayOneShot(AudioClip c, float volumeScale) { Host.Effect("PlayOneShot " + name + " " + ClipName(c) + " " + Host.Num(volumeScale)); }
    }

    public enum FFTWindow { Rectangular, Triangle, Hamming, Hanning, Blackman, BlackmanHarris }

    public class AudioListener : Behaviour
    {
        static float vol = 1f;
        public static float volume { get { return vol; } set { vol = value; Host.Effect("AudioListener.volume " + Host.Num(value)); } }
        /// <summary>No audio device: the spectrum is silence.</summary>
        internal static void Reset() { vol = 1f; }
        public static float[] GetSpectrumData(int numSamples, int channel, FFTWindow window) => new float[numSamples];
    }

    public class Light : Behaviour
    {
        public float intensity = 1f;
    }

    [RequireComponent(typeof(ParticleSystemRenderer))]
    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; Host.Effect("Play particles " + name); }
        public void Stop() { isPlaying = false; Host.Effect("Stop particles " + name); }
        public void Clear() { Host.Effect("Clear particles " + name); }
        public void Emit(int count) { Host.Effect("Emit particles " + name + " " + count); }
    }

    /// <summary>Legacy particle value (only declared by the scripts).</summary>
    public struct Particle { public Vector3 position; public Vector3 velocity; public float size; public Color color; }

    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

    public class Rigidbody : Component
    {
        bool kinematic;
        public bool detectCollisions = true;
        public float mass = 1f;
        public Vector3 velocity;
        public Vector3 angularVelocity;
        public float maxAngularVelocity = 7f;
        public void AddRelativeTorque(Vector3 torque, ForceMode mode)
        {
            if (kinematic) return;
            Vector3 w = angularVelocity + transform.rotation * torque * (mode == ForceMode.Acceleration || mode == ForceMode.Force ? Time.fixedDeltaTime : 1f);
            angularVelocity = w.magnitude > maxAngularVelocity ? w.normalized * maxAngularVelocity : w;
        }
        public bool isKinematic { get { return kinematic; } set { if (kinematic != value) Host.Effect("Rigidbody " + name + " isKinematic " + Host.Str(value)); kinematic = value; } }
        public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (kinematic) return;
            velocity += mode == ForceMode.Impulse || mode == ForceMode.VelocityChange ? force / (mode == ForceMode.Impulse ? mass : 1f) : force * Time.fixedDeltaTime / mass;
            Host.Effect("AddForce " + name + " " + force);
        }
    }

    public class Collider : Component
    {
        bool enabledValue = true;
        public bool enabled { get { return enabledValue; } set { enabledValue = value; } }
    }
    public class BoxCollider : Collider { }
    public class SphereCollider : Collider { }
    public class MeshCollider : Collider { public Mesh sharedMesh; }

    public class Collision
    {
        public Collision(GameObject other) { gameObject = other; }
        public GameObject gameObject { get; }
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        /// <summary>The enabled camera tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (Camera c in Host.Objects(typeof(Camera)))
                    if (c.enabled && c.CompareTag("MainCamera")) return c;
                return null;
            }
        }
        public float aspect => (float)Screen.width / Screen.height;

        /// <summary>A real perspective projection onto the screen (pixels; z = depth in world units).</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float f = Mathf.Sin(fieldOfView * 0.5f * Mathf.Deg2Rad) / Mathf.Cos(fieldOfView * 0.5f * Mathf.Deg2Rad);
            float z = Mathf.Abs(p.z) < 1e-6f ? 1e-6f : p.z;
            float nx = p.x / (z * f * aspect), ny = p.y / (z * f);
            return new Vector3((nx + 1) * 0.5f * Screen.width, (ny + 1) * 0.5f * Screen.height, p.z);
        }
    }

    public class Mesh : Object
    {
        readonly List<int[]> submeshes = new List<int[]> { new int[0] };
        public Vector3[] normals = new Vector3[0];
        public int subMeshCount { get { return submeshes.Count; } set { while (submeshes.Count < value) submeshes.Add(new int[0]); } }
        public int[] triangles { get { return submeshes[0]; } set { submeshes[0] = value; } }
        public int[] GetTriangles(int submesh) => (int[])submeshes[submesh].Clone();
        public void SetTriangles(int[] tris, int submesh) { submeshes[submesh] = (int[])tris.Clone(); }
    }

    public class MeshFilter : Component
    {
        Mesh m;
        public Mesh mesh { get { return m ?? (m = new Mesh { name = name }); } set { m = value; } }
        public Mesh sharedMesh { get { return mesh; } set { m = value; } }
    }

    /// <summary>Legacy GUIText: its text is printed when set.</summary>
    public class GUIText : Behaviour
    {
        string t = "";
        public string text { get { return t; } set { t = value; Host.Effect("GUIText " + name + " \"" + value + "\""); } }
    }
}
