// Stand-in for Unity's object model (Object, GameObject, Component, Behaviour, MonoBehaviour):
// not the engine; only what the game's code calls, with the scene-graph behaviour it relies on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Objects add themselves to EngineHost's shared lists when constructed, and Destroy only
    /// queues them until the end of a frame. Awake, OnEnable and OnDisable are sent when a
    /// behaviour's effective active state changes through SetActive, enabled or AddComponent.
    /// </summary>
    public enum FindObjectsInactive { Exclude, Include }
    public enum FindObjectsSortMode { None, InstanceID }

    public class Object
    {
        internal bool destroyed;
        string _name = "";
        public virtual string name { get => _name; set => _name = value ?? ""; }

        public static bool operator ==(Object a, Object b)
        {
            bool an = a is null || a.destroyed, bn = b is null || b.destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name + " (" + GetType().Name + ")";

        public static void Destroy(Object obj) { if (!(obj is null)) EngineHost.QueueDestroy(obj); }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.keepOnLoad = true;
        }

        public static T FindAnyObjectByType<T>() where T : Object => Find<T>(false).FirstOrDefault();
        public static T[] FindObjectsByType<T>() where T : Object => Find<T>(false).ToArray();
        /// <summary>
        /// The sortMode argument is ignored, so results always come in the host's list order,
        /// whereas Unity sorts by instance ID when asked.
        /// </summary>
        public static T[] FindObjectsByType<T>(FindObjectsInactive findObjectsInactive, FindObjectsSortMode sortMode) where T : Object
            => Find<T>(findObjectsInactive == FindObjectsInactive.Include).ToArray();

        static IEnumerable<T> Find<T>(bool includeInactive) where T : Object
        {
            foreach (GameObject go in EngineHost.objects.ToArray())
            {
                if (go.destroyed || (!includeInactive && !go.activeInHierarchy)) continue;
                if (go is T g) { yield return g; continue; }
                foreach (Component c in go.components.ToArray())
                    if (c is T t && !c.destroyed) yield return t;
            }
        }
    }

    public class ScriptableObject : Object { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keepOnLoad;
        bool _activeSelf = true;
        public Transform transform { get; internal set; }
        public int layer { get; set; }
        /// <summary>
        /// Any string is accepted as a tag here, whereas Unity throws when a tag not defined in the
        /// project is assigned.
        /// </summary>
        public string tag { get; set; } = "Untagged";

        public GameObject(string name) : this(name, Type.EmptyTypes) { }
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            EngineHost.objects.Add(this);
            bool rect = components.Any(t => typeof(RectTransform).IsAssignableFrom(t));
            AddComponent(rect ? typeof(RectTransform) : typeof(Transform));
            foreach (Type t in components)
                if (!typeof(Transform).IsAssignableFrom(t)) AddComponent(t);
        }

        public bool activeSelf => _activeSelf;
        public bool activeInHierarchy => !destroyed && _activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (_activeSelf == value) return;
            bool before = activeInHierarchy;
            _activeSelf = value;
            if (before != activeInHierarchy) SyncTree();
        }

        // Re-evaluates every behaviour below this object after its effective active state changed.
        internal void SyncTree()
        {
            foreach (Component c in components.ToArray())
                if (c is MonoBehaviour mb) mb.Sync();
            foreach (Transform child in transform.children.ToArray())
                child.gameObject.SyncTree();
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (req.m_Type0 == typeof(RectTransform) && !(transform is RectTransform)) ReplaceWithRectTransform();
                else if (GetComponent(req.m_Type0) == null) AddComponent(req.m_Type0);
            }
            Component.constructing = this;
            Component c;
            try { c = (Component)Activator.CreateInstance(componentType, true); }
            catch (TargetInvocationException e) { throw e.InnerException ?? e; }
            finally { Component.constructing = null; }
            c.gameObject = this;
            components.Add(c);
            if (c is Transform tr && transform == null) transform = tr;
            if (c is MonoBehaviour mb) { EngineHost.behaviours.Add(mb); mb.Sync(); }
            return c;
        }

        void ReplaceWithRectTransform()
        {
            Transform old = transform;
            var rt = new RectTransform { gameObject = this };
            rt.CopyFrom(old);
            components[components.IndexOf(old)] = rt;
            transform = rt;
            old.destroyed = true;
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T[] GetComponents<T>() => components.Where(c => !c.destroyed).OfType<T>().ToArray();

        public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default;
        }
        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var list = new List<T>();
            Collect(this, includeInactive, list);
            return list.ToArray();
        }
        static void Collect<T>(GameObject go, bool includeInactive, List<T> list)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            list.AddRange(go.GetComponents<T>());
            foreach (Transform child in go.transform.children) Collect(child.gameObject, includeInactive, list);
        }
        public T GetComponentInParent<T>() => GetComponentInParent<T>(false);
        public T GetComponentInParent<T>(bool includeInactive)
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                if (!includeInactive && !t.gameObject.activeInHierarchy) continue;
                T c = t.gameObject.GetComponent<T>();
                if (c != null) return c;
            }
            return default;
        }

        /// <summary>
        /// Only the whole name is compared. A path with '/' separators, which Unity resolves
        /// through the hierarchy, finds nothing unless an object is literally named that way.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject go in EngineHost.objects)
                if (!go.destroyed && go.activeInHierarchy && go.name == name) return go;
            return null;
        }
    }

    public class Component : Object
    {
        [ThreadStatic] internal static GameObject constructing;
        GameObject _gameObject;
        protected Component() { _gameObject = constructing; }
        public GameObject gameObject { get => _gameObject; internal set => _gameObject = value; }
        public Transform transform => _gameObject?.transform;
        public override string name { get => _gameObject?.name ?? ""; set { if (_gameObject != null) _gameObject.name = value; } }

        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T[] GetComponents<T>() => gameObject.GetComponents<T>();
        public T GetComponentInChildren<T>(bool includeInactive) => gameObject.GetComponentInChildren<T>(includeInactive);
        public T GetComponentInParent<T>() => gameObject.GetComponentInParent<T>(false);
    }

    public class Behaviour : Component
    {
        bool _enabled = true;
        public bool enabled
        {
            get => _enabled;
            set { if (_enabled == value) return; _enabled = value; if (this is MonoBehaviour mb) mb.Sync(); }
        }
        public bool isActiveAndEnabled => _enabled && gameObject != null && gameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, isOn;

        // Calls Awake on first activation and OnEnable/OnDisable when the effective state changes.
        internal void Sync()
        {
            if (destroyed || gameObject == null) return;
            bool active = gameObject.activeInHierarchy;
            if (!awoken && active) { awoken = true; EngineHost.Send(this, "Awake"); }
            bool want = awoken && enabled && gameObject.activeInHierarchy && !destroyed;
            if (want == isOn) return;
            isOn = want;
            if (!want && !gameObject.activeInHierarchy) StopAllCoroutines();
            EngineHost.Send(this, want ? "OnEnable" : "OnDisable");
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) return null;
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(this, routine);
            EngineHost.coroutines.Add(co);
            co.Step();
            return co;
        }
        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.stopped = true; }
        public void StopCoroutine(IEnumerator routine)
        {
            foreach (Coroutine co in EngineHost.coroutines) if (co.owner == this && co.root == routine) co.stopped = true;
        }
        public void StopAllCoroutines()
        {
            foreach (Coroutine co in EngineHost.coroutines) if (co.owner == this) co.stopped = true;
        }
    }
}
