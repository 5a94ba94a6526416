// Stand-in for UnityEngine.MonoBehaviour: script life cycle, messages, coroutines and Invoke.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public partial class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, onEnabledCalled;

        // Awake once the object is first active, then OnEnable/OnDisable as it turns on and off.
        internal void RefreshState(bool goActive)
        {
            if (destroyed) return;
            if (goActive && !awoken)
            {
                awoken = true;
                EngineLoop.behaviours.Add(this);
                CallMessage("Awake", null);
                if (destroyed) return;
            }
            bool on = goActive && enabled && awoken;
            if (on && !onEnabledCalled) { onEnabledCalled = true; CallMessage("OnEnable", null); }
            else if (!on && onEnabledCalled) { onEnabledCalled = false; CallMessage("OnDisable", null); }
        }

        internal override void OnDestroying()
        {
            if (onEnabledCalled) { onEnabledCalled = false; CallMessage("OnDisable", null); }
            if (awoken) CallMessage("OnDestroy", null);
            StopAllCoroutines();
            CancelInvoke();
            EngineLoop.behaviours.Remove(this);
        }

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static MethodInfo FindMethod(Type type, string name)
        {
            lock (methods)
            {
                if (methods.TryGetValue((type, name), out MethodInfo m)) return m;
                for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                    foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (mi.Name == name && mi.GetParameters().Length <= 1 && !mi.IsGenericMethodDefinition) { m = mi; if (mi.GetParameters().Length == 0) break; }
                methods[(type, name)] = m;
                return m;
            }
        }

        // Calls a message method by name as the engine does; an exception is logged and the frame goes on.
        internal bool CallMessage(string methodName, object value)
        {
            MethodInfo m = FindMethod(GetType(), methodName);
            if (m == null) return false;
            object[] args = m.GetParameters().Length == 0 ? null : new[] { value };
            try
            {
                object result = m.Invoke(this, args);
                // Any message method that returns an IEnumerator, Awake included, is run as a
                // coroutine in this stub; Unity does not run Awake as a coroutine and reports a
                // script error instead.
                if (result is IEnumerator routine && gameObject.activeInHierarchy) StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
            catch (ArgumentException e) { Debug.LogException(e); }
            return true;
        }

        public Coroutine StartCoroutine(IEnumerator routine) { return StartCoroutine(routine, null); }
        Coroutine StartCoroutine(IEnumerator routine, string methodName)
        {
            if (routine == null) return null;
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            var c = new Coroutine(this, routine, methodName);
            EngineLoop.coroutines.Add(c);
            c.Step();
            return c;
        }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = FindMethod(GetType(), methodName);
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            return StartCoroutine((IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value }), methodName);
        }
        public void StopAllCoroutines() { EngineLoop.StopCoroutines(c => c.owner == this); }

        public void Invoke(string methodName, float time) { EngineLoop.invokes.Add(new EngineLoop.Invocation(this, methodName, Time.time + time, -1f)); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { EngineLoop.invokes.Add(new EngineLoop.Invocation(this, methodName, Time.time + time, repeatRate)); }
        public void CancelInvoke() { EngineLoop.invokes.RemoveAll(i => i.owner == this); }
    }

    public partial class YieldInstruction { }

    // A running coroutine: steps its enumerator when what it last yielded is done.
    public sealed partial class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal readonly string methodName;
        internal bool done;
        Func<bool> ready;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            this.owner = owner; this.routine = routine; this.methodName = methodName;
        }

        internal bool IsReady(bool endOfFrame) { return !done && ready != null && ready() && (endOfFrame || !waitsForEndOfFrame); }
        internal bool waitsForEndOfFrame;

        internal void Step()
        {
            ready = null;
            waitsForEndOfFrame = false;
            bool more;
            try { more = routine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); more = false; }
            if (done) return;
            if (!more) { done = true; return; }
            object y = routine.Current;
            int frame = Time.frameCount;
            switch (y)
            {
                case WaitForSeconds w: { float until = Time.time + w.seconds; ready = () => Time.time >= until; break; }
                case WaitForEndOfFrame _: waitsForEndOfFrame = true; ready = () => true; break;
                case Coroutine c: ready = () => c.done && Time.frameCount > frame; break;
                case CustomYieldInstruction cy: ready = () => !cy.keepWaiting; break;
                case IEnumerator e:
                    {
                        Coroutine child = owner.StartCoroutine(e);
                        ready = () => (child == null || child.done) && Time.frameCount > frame;
                        break;
                    }
                default: ready = () => Time.frameCount > frame; break;
            }
        }
    }

    public sealed partial class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public sealed partial class WaitForEndOfFrame : YieldInstruction { }
    public abstract partial class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }
}
