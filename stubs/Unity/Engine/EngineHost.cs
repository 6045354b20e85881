// Stand-in for the Unity engine's host side: not the engine. The program (play/, tests) drives the
// game through this: it registers scenes, loads them and runs player-loop frames.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Holds every live object, behaviour and coroutine in static lists and drives them by hand.
    /// Frame advances time by a fixed step. It then builds any scene asked for through LoadScene,
    /// after destroying root objects not marked to keep. Next it sends Start, then Update, steps
    /// the coroutines and sends LateUpdate, and only then carries out queued destroys. Messages are
    /// found by reflection and cached per type. Reset clears all this shared state between uses.
    /// </summary>
    public static class EngineHost
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Object> destroyQueue = new List<Object>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static string pendingScene;

        public const int ScreenWidth = 1920, ScreenHeight = 1080;
        public static bool QuitRequested { get; set; }
        public static List<string> Log { get; } = new List<string>();
        public static string ActiveSceneName { get; internal set; } = "";

        public static string PrefsPath { get; set; } = Environment.GetEnvironmentVariable("OUZO_PREFS")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config", "ouzo", "playerprefs.json");

        // The game's Resources folder: env OUZO_RESOURCES, else src/Resources found upward from the program.
        public static string ResourcesPath { get; set; } = Environment.GetEnvironmentVariable("OUZO_RESOURCES") ?? FindResources();

        static string FindResources()
        {
            for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
                if (Directory.Exists(Path.Combine(d.FullName, "src", "Resources"))) return Path.Combine(d.FullName, "src", "Resources");
            return null;
        }

        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray()) Kill(go, false);
            objects.Clear(); behaviours.Clear(); coroutines.Clear(); destroyQueue.Clear();
            scenes.Clear();
            pendingScene = null;
            ActiveSceneName = "";
            Time.time = Time.unscaledTime = Time.unscaledDeltaTime = 0f;
            Time.timeScale = 1f;
            Time.frameCount = 0;
            QuitRequested = false;
            Log.Clear();
            PlayerPrefs.Reload();
        }

        public static void RegisterScene(string name, Action build) => scenes[name] = build;

        public static void LoadScene(string name)
        {
            if (!scenes.ContainsKey(name))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded.");
                return;
            }
            pendingScene = name;
        }

        public static IEnumerable<GameObject> RootObjects()
            => objects.Where(g => !g.destroyed && g.transform.parent == null).ToArray();

        /// <summary>
        /// Time moves only in whole steps of dt, so a span that is not a multiple of dt gets one
        /// extra frame. For example, 0.05 s at 1/60 runs three frames, while 0.06 s runs four.
        /// </summary>
        public static void Run(float seconds, float dt = 1f / 60f)
        {
            float end = Time.unscaledTime + seconds;
            while (Time.unscaledTime < end - 1e-6f && !QuitRequested) Frame(dt);
        }

        public static void Frame(float dt = 1f / 60f)
        {
            Time.frameCount++;
            Time.unscaledDeltaTime = dt;
            Time.unscaledTime += dt;
            Time.time += dt * Time.timeScale;

            if (pendingScene != null)
            {
                string name = pendingScene;
                pendingScene = null;
                foreach (GameObject go in RootObjects())
                    if (!go.keepOnLoad) Kill(go, true);
                ActiveSceneName = name;
                scenes[name]();
            }

            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (mb.isOn && !mb.started && !mb.destroyed) { mb.started = true; Send(mb, "Start"); }
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (mb.isOn && mb.started && !mb.destroyed) Send(mb, "Update");
            foreach (Coroutine co in coroutines.ToArray()) co.Step();
            coroutines.RemoveAll(c => c.done || c.stopped);
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (mb.isOn && mb.started && !mb.destroyed) Send(mb, "LateUpdate");

            while (destroyQueue.Count > 0)
            {
                Object o = destroyQueue[0];
                destroyQueue.RemoveAt(0);
                DestroyNow(o);
            }
        }

        internal static void QueueDestroy(Object o) { if (!o.destroyed && !destroyQueue.Contains(o)) destroyQueue.Add(o); }

        internal static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            if (o is GameObject go) Kill(go, true);
            else if (o is Transform t) Kill(t.gameObject, true);
            else if (o is Component c) KillComponent(c, true);
            else o.destroyed = true;
        }

        // Destroys an object and its children: OnDisable/OnDestroy (when sendMessages), detaches it.
        static void Kill(GameObject go, bool sendMessages)
        {
            if (go.destroyed) return;
            foreach (Transform child in go.transform.children.ToArray()) Kill(child.gameObject, sendMessages);
            foreach (Component c in go.components.ToArray())
                if (!(c is Transform)) KillComponent(c, sendMessages);
            go.destroyed = true;
            go.transform.destroyed = true;
            go.transform.parent?.children.Remove(go.transform);
            objects.Remove(go);
        }

        static void KillComponent(Component c, bool sendMessages)
        {
            if (c.destroyed) return;
            if (c is MonoBehaviour mb)
            {
                mb.StopAllCoroutines();
                if (sendMessages && mb.isOn) { mb.isOn = false; Send(mb, "OnDisable"); }
                if (sendMessages && mb.awoken) Send(mb, "OnDestroy");
                behaviours.Remove(mb);
            }
            c.destroyed = true;
            c.gameObject.components.Remove(c);
        }

        static readonly Dictionary<(Type, string), MethodInfo> messageCache = new Dictionary<(Type, string), MethodInfo>();

        // Calls a Unity message (a method with no parameters, of any access) on a behaviour; an
        // exception is logged and the loop goes on, as in Unity.
        internal static void Send(MonoBehaviour target, string message)
        {
            MethodInfo m = FindMessage(target.GetType(), message);
            if (m == null) return;
            try { m.Invoke(target, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
        }

        internal static MethodInfo FindMessage(Type type, string message)
        {
            if (messageCache.TryGetValue((type, message), out MethodInfo m)) return m;
            for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            return messageCache[(type, message)] = m;
        }
    }
}
