/*
 * The engine stand-in's own driver (no such class in the engine): it keeps the scene's root objects
 * and live behaviours and runs a frame the way the engine does - Start before a behaviour's first
 * Update, then FixedUpdate for each fixed time step passed, Update, coroutines, LateUpdate, OnGUI,
 * end-of-frame coroutines and pending destroys. The host calls Run (or a test calls Frame) to tick it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class EngineLoop
    {
        private static readonly List<GameObject> roots = new List<GameObject>();
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly HashSet<MonoBehaviour> awoken = new HashSet<MonoBehaviour>();
        private static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<KeyValuePair<Object, float>> pendingDestroy = new List<KeyValuePair<Object, float>>();
        private static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();
        internal static bool quitRequested;

        /// <summary>Runs frames until the count is reached or Application.Quit is called, pacing
        /// them at Application.targetFrameRate in real time; at the end the application quits, which
        /// saves PlayerPrefs. Returns the frames run.</summary>
        public static int Run(int frames)
        {
            Stopwatch clock = Stopwatch.StartNew();
            double last = 0;
            int ran = 0;
            while (ran < frames && !quitRequested)
            {
                // A targetFrameRate of zero or less paces frames at 30 per second here, whereas
                // Unity on standalone platforms with vSync off then runs as fast as it can.
                double interval = 1.0 / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 30);
                double now = clock.Elapsed.TotalSeconds;
                if (now - last < interval)
                {
                    Thread.Sleep(TimeSpan.FromSeconds(interval - (now - last)));
                    now = clock.Elapsed.TotalSeconds;
                }
                Frame((float)Math.Min(now - last, 0.333));
                last = now;
                ran++;
            }
            SendToAll("OnApplicationQuit");
            PlayerPrefs.Save();
            return ran;
        }

        /// <summary>Runs one frame that lasts deltaTime seconds (before Time.timeScale).</summary>
        public static void Frame(float deltaTime)
        {
            Time.BeginFrame(deltaTime);
            foreach (MonoBehaviour b in behaviours.ToArray())
            {
                if (!started.Contains(b) && b && b.isActiveAndEnabled)
                {
                    started.Add(b);
                    object result = Call(b, "Start");
                    if (result is IEnumerator routine) StartCoroutine(b, routine);
                }
            }
            FixedSteps();
            foreach (MonoBehaviour b in behaviours.ToArray())
                if (started.Contains(b) && b && b.isActiveAndEnabled) Call(b, "Update");
            StepCoroutines(false);
            foreach (MonoBehaviour b in behaviours.ToArray())
                if (started.Contains(b) && b && b.isActiveAndEnabled) Call(b, "LateUpdate");
            // OnGUI runs once per frame here, while Unity calls it several times a frame: once for
            // layout and once for each GUI event, such as a repaint or an input.
            foreach (MonoBehaviour b in behaviours.ToArray())
                if (started.Contains(b) && b && b.isActiveAndEnabled) Call(b, "OnGUI");
            StepCoroutines(true);
            foreach (KeyValuePair<Object, float> entry in pendingDestroy.ToArray())
            {
                if (entry.Value > Time.time) continue;
                pendingDestroy.Remove(entry);
                if (entry.Key) entry.Key.OnDestroyObject();
            }
        }

        /// <summary>Destroys every object (also those made while others are destroyed) and clears the
        /// loop, time and quit flag, and PlayerPrefs are read again from their file, so that a test
        /// starts as a new run of the program does.</summary>
        public static void Reset()
        {
            while (roots.Count > 0)
                foreach (GameObject go in roots.ToArray()) go.OnDestroyObject();
            roots.Clear();
            behaviours.Clear();
            awoken.Clear();
            started.Clear();
            coroutines.Clear();
            pendingDestroy.Clear();
            quitRequested = false;
            Time.Reset();
            PlayerPrefs.Reload();
        }

        internal static IEnumerable<GameObject> Roots()
        {
            return roots.ToArray();
        }

        internal static void AddRoot(GameObject go)
        {
            if (!roots.Contains(go)) roots.Add(go);
        }

        internal static void RemoveRoot(GameObject go)
        {
            roots.Remove(go);
        }

        internal static void DestroyAtEndOfFrame(Object obj, float delay = 0f)
        {
            pendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        internal static void ComponentAdded(Component c)
        {
            MonoBehaviour b = c as MonoBehaviour;
            if (b == null) return;
            behaviours.Add(b);
            if (!b.gameObject.activeInHierarchy) return;
            awoken.Add(b);
            Call(b, "Awake");
            if (b && b.enabled) Call(b, "OnEnable");
        }

        internal static void ComponentDestroyed(Component c)
        {
            MonoBehaviour b = c as MonoBehaviour;
            if (b == null) return;
            if (b.isActiveAndEnabled && awoken.Contains(b)) Call(b, "OnDisable");
            if (awoken.Contains(b)) Call(b, "OnDestroy");
            StopAllCoroutines(b);
            behaviours.Remove(b);
            awoken.Remove(b);
            started.Remove(b);
        }

        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            foreach (MonoBehaviour b in go.GetComponentsInChildren<MonoBehaviour>(true))
            {
                if (b.gameObject != go && !b.gameObject.activeSelf) continue;
                if (nowActive)
                {
                    if (awoken.Add(b)) Call(b, "Awake");
                    if (b.enabled) Call(b, "OnEnable");
                }
                else
                {
                    if (b.enabled) Call(b, "OnDisable");
                    StopAllCoroutines(b);
                }
            }
        }

        internal static void EnabledChanged(Behaviour behaviour, bool enabled)
        {
            MonoBehaviour b = behaviour as MonoBehaviour;
            if (b == null || !b.gameObject.activeInHierarchy || !awoken.Contains(b)) return;
            Call(b, enabled ? "OnEnable" : "OnDisable");
        }

        internal static void SendToAll(string message)
        {
            foreach (MonoBehaviour b in behaviours.ToArray())
                if (b) Call(b, message);
        }

        internal static void SendMessage(MonoBehaviour b, string message)
        {
            Call(b, message);
        }

        internal static MethodInfo FindMessage(Type type, string name)
        {
            string key = type.FullName + "::" + name;
            if (messages.TryGetValue(key, out MethodInfo found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
                found = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            messages[key] = found;
            return found;
        }

        /// <summary>Calls a message if the behaviour has it; an exception is logged, as the engine
        /// does, and the frame goes on.</summary>
        private static object Call(MonoBehaviour b, string message)
        {
            MethodInfo method = FindMessage(b.GetType(), message);
            if (method == null) return null;
            try
            {
                return method.Invoke(b, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutine(Coroutine co)
        {
            if (co == null) return;
            co.done = true;
            coroutines.Remove(co);
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine co in coroutines.ToArray())
                if (co.owner == owner && co.routine == routine) StopCoroutine(co);
        }

        internal static void StopAllCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in coroutines.ToArray())
                if (ReferenceEquals(co.owner, owner)) StopCoroutine(co);
        }

        internal static void StopInvokes(MonoBehaviour owner, string name)
        {
            foreach (Coroutine co in coroutines.ToArray())
                if (ReferenceEquals(co.owner, owner) && co.invokeName != null && (name == null || co.invokeName == name)) StopCoroutine(co);
        }

        internal static bool IsInvoking(MonoBehaviour owner, string name)
        {
            return coroutines.Exists(co => ReferenceEquals(co.owner, owner) && co.invokeName == name);
        }

        private static void StepCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done || co.endOfFrame != endOfFrame) continue;
                if (co.resumeFrame > Time.frameCount || co.resumeTime > Time.time) continue;
                if (co.waitingOn is YieldInstruction wait && wait.KeepWaiting) continue;
                Step(co);
            }
        }

        /// <summary>Runs the routine to its next yield and records what it waits for.</summary>
        private static void Step(Coroutine co)
        {
            co.waitingOn = null;
            co.endOfFrame = false;
            co.resumeFrame = Time.frameCount + 1;
            co.resumeTime = 0f;
            bool more;
            try
            {
                more = co.routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                more = false;
            }
            if (!more || co.done)
            {
                StopCoroutine(co);
                return;
            }
            object current = co.routine.Current;
            if (current is IEnumerator nested)
                current = StartCoroutine(co.owner, nested);
            // A WaitForFixedUpdate takes the default path here and resumes after the next frame's
            // Update, as yield null does, while Unity resumes it right after the next FixedUpdate
            // step.
            if (current is WaitForSeconds seconds)
                co.resumeTime = Time.time + seconds.seconds;
            else if (current is WaitForEndOfFrame)
            {
                co.endOfFrame = true;
                co.resumeFrame = Time.frameCount;
            }
            co.waitingOn = current;
        }

        internal static void StopCoroutines(MonoBehaviour owner, string methodName)
        {
            foreach (Coroutine co in coroutines.ToArray())
                if (ReferenceEquals(co.owner, owner) && co.methodName == methodName) StopCoroutine(co);
        }

        private static float fixedTime;

        /// <summary>Runs FixedUpdate once for each fixed time step that game time has passed.</summary>
        private static void FixedSteps()
        {
            if (Time.time < fixedTime) fixedTime = 0f;
            for (; fixedTime + Time.fixedDeltaTime <= Time.time; fixedTime += Time.fixedDeltaTime)
                foreach (MonoBehaviour b in behaviours.ToArray())
                    if (started.Contains(b) && b && b.isActiveAndEnabled) Call(b, "FixedUpdate");
        }
    }
}
