// Stand-in for Unity's time, logging, application and coroutine types: not the engine; only what
// the game's code calls. Time advances only through EngineHost.Frame.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Every clock here moves only when EngineHost.Frame runs, by its fixed step, so
    /// realtimeSinceStartup follows the simulated unscaled clock rather than the wall clock as in
    /// Unity.
    /// </summary>
    public static class Time
    {
        public static float time { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float realtimeSinceStartup => unscaledTime;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        /// <summary>
        /// Lines go to the host's Log list and to standard error with a plain text prefix, not to
        /// Unity's console.
        /// </summary>
        static void Write(string line)
        {
            EngineHost.Log.Add(line);
            Console.Error.WriteLine(line);
        }
        public static void Log(object message) => Write(message?.ToString() ?? "Null");
        public static void LogWarning(object message) => Write("Warning: " + (message?.ToString() ?? "Null"));
        public static void LogError(object message) => Write("Error: " + (message?.ToString() ?? "Null"));
        public static void LogException(Exception exception) => Write("Exception: " + exception);
    }

    public static class Application
    {
        /// <summary>
        /// Unity ends the player here, but this only saves PlayerPrefs and sets the flag that
        /// EngineHost.Run checks, so control returns to the caller.
        /// </summary>
        public static void Quit()
        {
            PlayerPrefs.Save();
            EngineHost.QuitRequested = true;
        }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        float until = -1f;
        public float waitTime { get; set; }
        public WaitForSecondsRealtime(float time) { waitTime = time; }
        public override bool keepWaiting
        {
            get
            {
                if (until < 0f) until = Time.realtimeSinceStartup + waitTime;
                if (Time.realtimeSinceStartup < until) return true;
                until = -1f;
                return false;
            }
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        volatile bool done;
        public bool isDone => done;
        internal void Finish() { done = true; }
    }

    // A running coroutine: a stack of nested enumerators and what the top one waits for.
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator root;
        internal bool stopped, done;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        static readonly object NextFrame = new object();
        object wait;
        int waitFrame;
        float waitUntil;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            root = routine;
            stack.Push(routine);
        }

        bool Waiting()
        {
            switch (wait)
            {
                case null: return false;
                case WaitForSeconds _: return Time.frameCount < waitFrame || Time.time < waitUntil;
                case Coroutine c: return !c.done;
                case AsyncOperation op: return !op.isDone;
                default: return Time.frameCount < waitFrame;
            }
        }

        internal void Step()
        {
            while (!stopped && !done)
            {
                if (owner.destroyed) { stopped = true; break; }
                if (Waiting()) return;
                wait = null;
                if (stack.Count == 0) { done = true; break; }
                IEnumerator top = stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); stopped = true; break; }
                if (!more) { stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator nested) { stack.Push(nested); continue; }
                wait = y ?? NextFrame;
                waitFrame = Time.frameCount + 1;
                if (y is WaitForSeconds w) waitUntil = Time.time + w.seconds;
                return;
            }
            done = true;
        }
    }
}
