// Stand-in for the Unity engine (UnityEngine): the player loop (Engine, the stand-in's own entry point), Unity's messages found by name, coroutines, Destroy at the end of the frame and scene loading.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        // Lays out scene N; set by the example.
        public static Action<int> SceneLoader;
        public static int Scene { get; private set; }

        internal static readonly List<Transform> roots = new List<Transform>();
        internal static bool inFixed;
        internal static double time;
        internal static float frameDelta = 1f / 30f;
        internal static int frameCount;
        static double fixedAccumulator;
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(Object obj, double due)> destroys = new List<(Object, double)>();
        static int pendingScene = -1;
        static readonly List<AsyncOperation> pendingOps = new List<AsyncOperation>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        // A fresh world: every object goes (also those kept on load), time and devices start over, then scene N is laid out.
        public static void Start(int scene)
        {
            foreach (Transform r in roots.ToArray()) Remove(r.gameObject, false);
            roots.Clear(); coroutines.Clear(); destroys.Clear(); pendingOps.Clear();
            pendingScene = -1;
            time = 0; fixedAccumulator = 0; frameCount = 0; inFixed = false;
            Time.timeScale = 1f; Time.fixedDeltaTime = 0.02f; frameDelta = 1f / 30f;
            Application.targetFrameRate = -1;
            Scene = scene;
            PlayerPrefs.Load();
            Heyzap.HeyzapAds.Reset();
            Input.Reset();
            AudioListener.volume = 1f;
            QualitySettings.Reset();
            RenderSettings.Reset();
            SceneLoader?.Invoke(scene);
        }

        // One frame of 1/30 s.
        public static void Frame()
        {
            frameCount++;
            // Each frame advances time by exactly 1/30 s times Time.timeScale, while Unity's frame
            // time follows the real clock.
            frameDelta = 1f / 30f * Time.timeScale;
            time += frameDelta;
            RunStarts();
            fixedAccumulator += frameDelta;
            while (Time.fixedDeltaTime > 0 && fixedAccumulator >= Time.fixedDeltaTime - 1e-7)
            {
                fixedAccumulator -= Time.fixedDeltaTime;
                inFixed = true;
                try
                {
                    Call("FixedUpdate");
                    foreach (GameObject go in Objects)
                        if (go.activeInHierarchy)
                            foreach (Rigidbody rb in go.GetComponents<Rigidbody>()) rb.Step(Time.fixedDeltaTime);
                }
                finally { inFixed = false; }
            }
            RunStarts();
            Call("Update");
            foreach (Coroutine co in coroutines.ToArray())
                if (!co.done && !(co.wait is WaitForEndOfFrame) && Ready(co)) Step(co);
            try { Heyzap.HeyzapAds.Tick(); } catch (Exception e) { Report(e); }
            Call("LateUpdate");
            // OnGUI is called once a frame with no GUI events here, while Unity calls it several
            // times a frame, once per GUI event.
            Call("OnGUI");
            // End of frame.
            foreach (Coroutine co in coroutines.ToArray())
                if (!co.done && co.wait is WaitForEndOfFrame) Step(co);
            coroutines.RemoveAll(c => c.done);
            foreach (var d in destroys.ToArray())
                if (d.due <= time + 1e-9) { destroys.Remove(d); DestroyNow(d.obj); }
            if (pendingScene >= 0) LoadPending();
        }

        public static void Run(float seconds)
        {
            int n = (int)Math.Ceiling(seconds * 30.0 - 1e-6);
            for (int i = 0; i < n; i++) Frame();
        }

        // Every live object, active or not: each root, then its children depth-first, in creation order.
        public static IEnumerable<GameObject> Objects
        {
            get
            {
                List<GameObject> list = new List<GameObject>();
                foreach (Transform r in roots) Collect(r, list);
                return list;
            }
        }
        static void Collect(Transform t, List<GameObject> list)
        {
            list.Add(t.gameObject);
            foreach (Transform ch in t.children) Collect(ch, list);
        }

        // message is OnTriggerEnter, OnTriggerStay or OnTriggerExit.
        public static void Trigger(Collider zone, Collider other, string message)
        {
            if (zone == null || other == null) return;
            Deliver(zone.gameObject, message, other);
            Deliver(other.gameObject, message, zone);
        }

        // message is OnCollisionEnter, OnCollisionStay or OnCollisionExit.
        public static void Collision(Collider a, Collider b, string message)
        {
            if (a == null || b == null) return;
            Deliver(a.gameObject, message, new Collision(b));
            Deliver(b.gameObject, message, new Collision(a));
        }

        static void Deliver(GameObject go, string message, object arg)
        {
            // Only enabled scripts on active objects get these messages, and only on the
            // collider's own object. Unity also sends collision and trigger messages to disabled
            // scripts and to the object holding the collider's Rigidbody.
            if (!go.activeInHierarchy) return;
            foreach (Component c in go.components.ToArray())
                if (c is MonoBehaviour mb && !mb.destroyed && mb.enabled && go.activeInHierarchy) Send(mb, message, arg);
        }

        // ---- the world ----

        internal static void AddRoot(Transform t)
        {
            int i = roots.Count;
            while (i > 0 && roots[i - 1].gameObject.id > t.gameObject.id) i--;
            roots.Insert(i, t);
        }

        static List<MonoBehaviour> Behaviours()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in Objects)
                foreach (Component c in go.components) if (c is MonoBehaviour mb) list.Add(mb);
            return list;
        }

        static void Call(string message)
        {
            // Scripts run in the fixed order of Objects, while Unity sets no order between scripts
            // unless an execution order is configured.
            foreach (MonoBehaviour mb in Behaviours())
                if (mb.started && !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy) Send(mb, message);
        }

        // Start, once, before a script's first update (repeated while a Start brings more scripts on).
        static void RunStarts()
        {
            bool any = true;
            while (any)
            {
                any = false;
                foreach (MonoBehaviour mb in Behaviours())
                {
                    if (mb.started || !mb.on || mb.destroyed || !mb.enabled || !mb.gameObject.activeInHierarchy) continue;
                    mb.started = true; any = true;
                    Send(mb, "Start");
                }
            }
        }

        internal static void Wake(MonoBehaviour mb)
        {
            if (mb.destroyed || !mb.gameObject.activeInHierarchy) return;
            if (!mb.awoken) { mb.awoken = true; Send(mb, "Awake"); }
            if (!mb.on && mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy) { mb.on = true; Send(mb, "OnEnable"); }
        }

        static void Sleep(MonoBehaviour mb)
        {
            if (mb.on) { mb.on = false; Send(mb, "OnDisable"); }
        }

        internal static void EnabledChanged(MonoBehaviour mb)
        {
            if (mb.enabled) { if (mb.awoken) Wake(mb); }
            else Sleep(mb);
        }

        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            if (nowActive) Activate(go.transform); else Deactivate(go.transform);
        }

        static void Activate(Transform t)
        {
            GameObject go = t.gameObject;
            foreach (Component c in go.components.ToArray())
            {
                if (!go.activeInHierarchy) return;
                if (c is MonoBehaviour mb) Wake(mb);
            }
            foreach (Transform ch in t.children.ToArray())
                if (ch.parentT == t && ch.gameObject.activeInHierarchy) Activate(ch);
        }

        // Scripts go off and the coroutines of the object stop.
        static void Deactivate(Transform t)
        {
            foreach (Component c in t.gameObject.components.ToArray())
                if (c is MonoBehaviour mb) { Sleep(mb); StopCoroutines(mb); }
            foreach (Transform ch in t.children.ToArray()) if (ch.parentT == t) Deactivate(ch);
        }

        internal static void QueueDestroy(Object obj, float t) => destroys.Add((obj, time + Math.Max(0f, t)));

        static void DestroyNow(Object obj)
        {
            if (!obj) return;
            if (obj is GameObject go) Remove(go, true);
            else if (obj is Component c && !(c is Transform))
            {
                if (c is MonoBehaviour mb)
                {
                    Sleep(mb);
                    if (mb.awoken) Send(mb, "OnDestroy");
                    StopCoroutines(mb);
                }
                c.gameObject.components.Remove(c);
                c.destroyed = true;
            }
            else if (!(obj is Component)) obj.destroyed = true;
        }

        static void Remove(GameObject go, bool messages)
        {
            if (go.destroyed) return;
            if (messages) Farewell(go.transform);
            go.transform.Detach();
            MarkDestroyed(go.transform);
        }

        static void Farewell(Transform t)
        {
            foreach (Component c in t.gameObject.components.ToArray())
                if (c is MonoBehaviour mb && !mb.destroyed) { Sleep(mb); if (mb.awoken) Send(mb, "OnDestroy"); }
            foreach (Transform ch in t.children.ToArray()) Farewell(ch);
        }

        static void MarkDestroyed(Transform t)
        {
            foreach (Transform ch in t.children) MarkDestroyed(ch);
            foreach (Component c in t.gameObject.components)
            {
                c.destroyed = true;
                if (c is MonoBehaviour mb) StopCoroutines(mb);
            }
            t.gameObject.destroyed = true;
        }

        // ---- scenes ----

        internal static void RequestScene(int index, AsyncOperation op)
        {
            pendingScene = index;
            if (op != null) pendingOps.Add(op);
        }

        static void LoadPending()
        {
            int s = pendingScene;
            pendingScene = -1;
            foreach (Transform r in roots.ToArray()) if (!r.gameObject.keep) Remove(r.gameObject, true);
            Scene = s;
            SceneLoader?.Invoke(s);
            foreach (AsyncOperation op in pendingOps) op.isDone = true;
            pendingOps.Clear();
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = owner };
            co.stack.Push(routine);
            coroutines.Add(co);
            Step(co);
            return co;
        }

        static void StopCoroutines(MonoBehaviour mb)
        {
            foreach (Coroutine co in coroutines) if (co.owner == (object)mb) co.done = true;
        }

        static bool Ready(Coroutine co)
        {
            if (co.frame == frameCount) return false;
            switch (co.wait)
            {
                case WaitForSeconds w: return time + 1e-9 >= co.waitStart + w.seconds;
                case Coroutine other: return other.done;
                case AsyncOperation op: return op.isDone;
                default: return true;
            }
        }

        // Runs the coroutine to its next yield; a yielded enumerator runs to its end first.
        static void Step(Coroutine co)
        {
            while (!co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Report(e); co.done = true; return; }
                if (co.done) return;
                if (!more)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0) { co.done = true; return; }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                co.wait = y; co.waitStart = time; co.frame = frameCount;
                return;
            }
        }

        // ---- messages ----

        // Calls a Unity message by name, whatever its visibility, declared in the script's class or a base class.
        internal static void Send(MonoBehaviour mb, string message, object arg = null)
        {
            MethodInfo m = Method(mb.GetType(), message);
            if (m == null) return;
            ParameterInfo[] ps = m.GetParameters();
            if (ps.Length == 1 && arg != null && !ps[0].ParameterType.IsInstanceOfType(arg)) return;
            try
            {
                object r = m.Invoke(mb, ps.Length == 1 ? new[] { arg } : null);
                if (r is IEnumerator e) mb.StartCoroutine(e);
            }
            catch (TargetInvocationException e) { Report(e.InnerException ?? e); }
        }

        static MethodInfo Method(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo found)) return found;
            MethodInfo m = null;
            for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (MethodInfo c in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (c.Name == name && c.GetParameters().Length <= 1 && !c.IsGenericMethodDefinition) { m = c; break; }
            methods[(type, name)] = m;
            return m;
        }

        // As Unity does, a script's exception is printed and the loop goes on.
        internal static void Report(Exception e)
        {
            Console.Error.WriteLine(e.GetType().Name + ": " + e.Message);
            foreach (string line in (e.StackTrace ?? "").Split('\n'))
                if (!line.Contains("System.Reflection.") && !line.Contains("InvokeStub_")) Console.Error.WriteLine(line.TrimEnd());
        }
    }
}
