// Stand-in for Unity's object model (Object, GameObject, Component, Behaviour, MonoBehaviour):
// no engine behind it; lifecycle messages are sent by reflection from Host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string objectName;
        public virtual string name { get { return objectName ?? ""; } set { objectName = value; } }

        static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;
        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !IsNull(o);
        public override bool Equals(object o) => o is Object u ? this == u : o == null && IsNull(this);
        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        public override string ToString() => name;

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            Host.Destroy(obj, t);
        }
        /// <summary>
        /// This stub only records an effect. Unity also marks the object to be kept when a new
        /// scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { Host.Effect("DontDestroyOnLoad " + target.name); }

        public static T Instantiate<T>(T original) where T : Object => (T)Host.Instantiate(original, null, null, null);
        public static Object Instantiate(Object original) => Host.Instantiate(original, null, null, null);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Host.Instantiate(original, parent, null, null);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Host.Instantiate(original, null, position, rotation);
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Host.Instantiate(original, null, position, rotation);

        /// <summary>Unity's memberwise copy; each kind of object adds what its copy needs.</summary>
        internal virtual Object CloneObject() { var c = (Object)MemberwiseClone(); c.destroyed = false; return c; }
        internal object MemberwiseCopy() => MemberwiseClone();
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool awakened;
        bool active = true;
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, new Type[0]) { }
        public GameObject(string name, params Type[] types)
        {
            this.name = name;
            AttachNew(typeof(Transform));
            Host.Register(this);
            foreach (var t in types) AddComponent(t);
        }

        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;
        public bool activeSelf => active;
        public bool activeInHierarchy => active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public bool CompareTag(string t) => tag == t;

        public void SetActive(bool value)
        {
            if (active == value) { Host.Effect("SetActive " + name + " " + Host.Str(value)); return; }
            bool was = activeInHierarchy;
            active = value;
            Host.Effect("SetActive " + name + " " + Host.Str(value));
            bool now = activeInHierarchy;
            if (was != now) Host.HierarchyActiveChanged(this, now);
        }

        internal void SetActiveSilently(bool value) { active = value; }

        internal Component AttachNew(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            c.name = name;
            components.Add(c);
            return c;
        }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var rt in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                    if (rt != null && GetComponent(rt) == null) AddComponent(rt);
            var c = AttachNew(type);
            Host.ComponentAdded(c);
            return c;
        }
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component GetComponent(Type type) => components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));
        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component[] GetComponents(Type type) => components.Where(c => !c.destroyed && type.IsInstanceOfType(c)).ToArray();
        public T[] GetComponents<T>() => GetComponents(typeof(T)).Cast<T>().ToArray();
        /// <summary>
        /// This stub checks this object and all its children whether they are active or not. Unity
        /// by default finds components only on active GameObjects.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            var c = GetComponent<T>();
            if (c != null) return c;
            foreach (Transform child in transform) if ((c = child.gameObject.GetComponentInChildren<T>()) != null) return c;
            return default(T);
        }

        /// <summary>
        /// In this stub an undefined tag just gives an empty array. Unity throws for a tag that is
        /// not defined.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag) =>
            Host.GameObjects().Where(g => g.activeInHierarchy && g.tag == tag).ToArray();
        /// <summary>
        /// This stub compares whole names only, so a name containing '/' is not read as a path.
        /// Unity follows such a path down the hierarchy.
        /// </summary>
        public static GameObject Find(string name) => Host.GameObjects().FirstOrDefault(g => g.activeInHierarchy && g.name == name);

        internal override Object CloneObject() => Host.CloneGameObject(this);
    }

    public class Component : Object
    {
        internal bool awoke, started;
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public override string name { get { return gameObject != null ? gameObject.name : base.name; } set { if (gameObject != null) gameObject.name = value; else base.name = value; } }
        public bool CompareTag(string t) => gameObject.tag == t;
        public Component GetComponent(Type type) => gameObject.GetComponent(type);
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T[] GetComponents<T>() => gameObject.GetComponents<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
        internal override Object CloneObject() => Host.CloneGameObject(gameObject).components[gameObject.components.IndexOf(this)];
    }

    public class Behaviour : Component
    {
        bool enabledValue = true;
        public bool enabled
        {
            get { return enabledValue; }
            set
            {
                if (enabledValue == value) return;
                enabledValue = value;
                Host.BehaviourEnabledChanged(this, value);
            }
        }
        public bool isActiveAndEnabled => enabledValue && gameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) => Host.StartCoroutine(this, routine);
        public static void print(object message) => Debug.Log(message);
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0, m_Type1, m_Type2;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
        public RequireComponent(Type requiredComponent, Type requiredComponent2) { m_Type0 = requiredComponent; m_Type1 = requiredComponent2; }
        public RequireComponent(Type a, Type b, Type c) { m_Type0 = a; m_Type1 = b; m_Type2 = c; }
    }
}
