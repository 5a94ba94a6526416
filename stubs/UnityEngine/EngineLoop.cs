// Stand-in for the engine's player loop: runs frames (Start, Update, coroutines, Invoke, LateUpdate, destroys).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static partial class EngineLoop
    {
        // The fixed time one frame advances Time by.
        public const float FrameStep = 1f / 30f;

        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
        static readonly List<Action> mainThreadQueue = new List<Action>();

        // The levels (scenes) by name, in build order; each makes its level's objects.
        static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();
        internal static string pendingLevel;
        static bool appStarted;
        public static void AddScene(string name, Action makeObjects) { scenes.Add(new KeyValuePair<string, Action>(name, makeObjects)); }
        internal static string SceneName(int index) { return index >= 0 && index < scenes.Count ? scenes[index].Key : index.ToString(); }
        static void LoadPendingLevel()
        {
            string name = pendingLevel;
            pendingLevel = null;
            foreach (GameObject go in roots.ToArray()) if (!go.keepOnLoad) Object.DestroyImmediate(go);
            foreach (var scene in scenes) if (scene.Key == name) Safe(scene.Value);
        }

        internal sealed class Invocation
        {
            public readonly MonoBehaviour owner; public readonly string method; public float due; public readonly float repeat;
            public Invocation(MonoBehaviour owner, string method, float due, float repeat) { this.owner = owner; this.method = method; this.due = due; this.repeat = repeat; }
        }

        internal static IEnumerable<GameObject> AllGameObjects()
        {
            var stack = new Stack<Transform>(roots.ToArray().Reverse().Select(g => g.transform));
            while (stack.Count > 0)
            {
                Transform t = stack.Pop();
                yield return t.gameObject;
                for (int i = t.children.Count - 1; i >= 0; i--) stack.Push(t.children[i]);
            }
        }
        public static GameObject[] RootObjects() { return roots.ToArray(); }

        internal static void QueueDestroy(Object obj, float delay) { destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + delay)); }
        internal static void StopCoroutines(Predicate<Coroutine> which)
        {
            foreach (Coroutine c in coroutines) if (which(c)) c.done = true;
            coroutines.RemoveAll(c => c.done);
        }
        internal static void StopCoroutinesOn(GameObject go) { StopCoroutines(c => c.owner.gameObject == go); }

        // Runs an action on the main thread at the start of the next frame (for readers on other threads).
        public static void Post(Action action) { lock (mainThreadQueue) mainThreadQueue.Add(action); }

        public static void RunFrame()
        {
            Time.Advance(FrameStep);
            Action[] posted;
            lock (mainThreadQueue) { posted = mainThreadQueue.ToArray(); mainThreadQueue.Clear(); }
            foreach (Action a in posted) Safe(a);
            Input.BeginFrame();

            // As a device does when the application starts: not paused, focused.
            if (!appStarted && behaviours.Count > 0) { appStarted = true; SendToAll("OnApplicationPause", false); SendToAll("OnApplicationFocus", true); }
            MonoBehaviour[] live = behaviours.ToArray();
            foreach (MonoBehaviour b in live)
                if (Running(b) && !b.started) { b.started = true; b.CallMessage("Start", null); }
            // No FixedUpdate is ever sent in this stub; Unity also calls FixedUpdate at its fixed
            // physics timestep before Update.
            foreach (MonoBehaviour b in live) if (Running(b) && b.started) b.CallMessage("Update", null);

            foreach (Invocation inv in invokes.ToArray())
            {
                if (!invokes.Contains(inv) || Time.time < inv.due) continue;
                if (inv.owner.destroyed) { invokes.Remove(inv); continue; }
                if (inv.repeat > 0f) inv.due += inv.repeat; else invokes.Remove(inv);
                if (!inv.owner.CallMessage(inv.method, null)) Debug.LogError("Trying to Invoke method: " + inv.owner.GetType().Name + "." + inv.method + " couldn't be called.");
            }
            StepCoroutines(false);

            foreach (MonoBehaviour b in live) if (Running(b) && b.started) b.CallMessage("LateUpdate", null);
            StepCoroutines(true);

            foreach (var d in destroys.ToArray())
                if (Time.time >= d.Value) { destroys.Remove(d); Object.DestroyImmediate(d.Key); }
            Input.EndFrame();
            if (pendingLevel != null) LoadPendingLevel();
        }
        static bool Running(MonoBehaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy; }
        static void StepCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in coroutines.ToArray())
                if (c.IsReady(endOfFrame)) c.Step();
            coroutines.RemoveAll(c => c.done);
        }
        static void Safe(Action a) { try { a(); } catch (Exception e) { Debug.LogException(e); } }

        public static void RunFrames(int count) { for (int i = 0; i < count; i++) RunFrame(); }
        public static void RunFor(float seconds)
        {
            float end = Time.unscaledTime + seconds;
            while (Time.unscaledTime < end - 1e-4f) RunFrame();
        }
        // Runs frames at the pace of real time (so other threads, sockets and downloads keep up) until the
        // condition holds, or until the seconds are over both on the clock and in frames (a busy machine runs
        // fewer frames a second, and what happens in game time still gets them); answers the condition.
        public static bool RunUntil(Func<bool> condition, float seconds)
        {
            var clock = System.Diagnostics.Stopwatch.StartNew();
            for (int frames = 1; !condition() && (clock.Elapsed.TotalSeconds < seconds || (frames - 1) * FrameStep < seconds); frames++)
            {
                RunFrame();
                int wait = (int)(frames * FrameStep * 1000 - clock.ElapsedMilliseconds);
                if (wait > 0) System.Threading.Thread.Sleep(wait);
            }
            return condition();
        }

        // Unity's quit: OnApplicationQuit on every script, every object destroyed, PlayerPrefs saved.
        public static void Quit()
        {
            foreach (MonoBehaviour b in behaviours.ToArray()) if (!b.destroyed) b.CallMessage("OnApplicationQuit", null);
            foreach (GameObject go in roots.ToArray()) Object.DestroyImmediate(go);
            PlayerPrefs.Save();
        }
        static void SendToAll(string message, object value)
        {
            foreach (MonoBehaviour b in behaviours.ToArray()) if (!b.destroyed) b.CallMessage(message, value);
        }
    }

    public static partial class Time
    {
        static float timeField, unscaledTimeField, deltaTimeField, unscaledDeltaTimeField;
        static int frameCountField;
        internal static void Advance(float step)
        {
            frameCountField++;
            unscaledDeltaTimeField = step;
            unscaledTimeField += step;
            deltaTimeField = step * timeScale;
            timeField += deltaTimeField;
        }
        public static float time { get { return timeField; } }
        public static float deltaTime { get { return deltaTimeField; } }
        public static float unscaledTime { get { return unscaledTimeField; } }
        public static float unscaledDeltaTime { get { return unscaledDeltaTimeField; } }
        /// <summary>
        /// Unity reads the real clock here, but this stub gives frame time: it moves only by
        /// FrameStep per RunFrame and is unaffected by timeScale.
        /// </summary>
        public static float realtimeSinceStartup { get { return unscaledTimeField; } }
        public static int frameCount { get { return frameCountField; } }
        public static float timeScale { get; set; } = 1f;
    }
}
