// Stand-in of the Unity engine (not Unity): the player loop. The host program registers the scenes
// it builds, loads scene 0 and runs frames; scripts get their messages as in Unity, and an exception
// thrown by a script is logged and the loop goes on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class PlayerHost
    {
        static readonly List<GameObject> s_objects = new List<GameObject>();
        static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
        static readonly List<Animator> s_animators = new List<Animator>();
        static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
        static readonly List<Timer> s_timers = new List<Timer>();
        static readonly Dictionary<int, Scene.Info> s_scenes = new Dictionary<int, Scene.Info>();
        static readonly List<AsyncOperation> s_pendingLoads = new List<AsyncOperation>();
        static readonly Dictionary<(Type, string), MethodInfo> s_methods = new Dictionary<(Type, string), MethodInfo>();
        static float s_fixedTimeLeft;

        public static int CurrentScene { get; private set; }
        public static int FrameCount { get; private set; }

        class Timer
        {
            public float due;
            public float repeat = -1f;
            public Action action;
            public MonoBehaviour owner;
            public string method;
        }

        // Web addresses whose host the host program points at another ("http://127.0.0.1:8080"), as a
        // hosts file would: the code's URLs stay, the requests go there.
        static readonly Dictionary<string, string> s_hosts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public static void PointHost(string host, string at) { s_hosts[host] = at.TrimEnd('/'); }
        internal static string PointedAt(string url)
        {
            return Uri.TryCreate(url, UriKind.Absolute, out Uri uri) && s_hosts.TryGetValue(uri.Host, out string at) ? at + uri.PathAndQuery : url;
        }

        // A layer of the project's settings, by its number.
        public static void NameLayer(int layer, string name)
        {
            LayerMask.s_names[layer] = name;
        }

        // A scene is built by the host: the objects the code finds by name, its scripts added to them.
        public static void RegisterScene(int index, string name, Action build)
        {
            s_scenes[index] = new Scene.Info { index = index, name = name, build = build };
        }
        internal static Scene.Info SceneInfo(int index) { s_scenes.TryGetValue(index, out Scene.Info i); return i; }
        internal static int SceneIndex(string name)
        {
            foreach (Scene.Info i in s_scenes.Values) if (i.name == name) return i.index;
            return -1;
        }
        public static int SceneCount { get { return s_scenes.Count; } }

        public static void LoadScene(int index)
        {
            Scene.Info info = SceneInfo(index);
            if (info == null)
            {
                Debug.LogError("Scene " + index + " couldn't be loaded because it has not been added to the build settings");
                return;
            }
            foreach (GameObject go in s_objects.ToArray())
                if (go.transform.parent == null && !go.m_keepOnLoad) DestroyNow(go);
            CurrentScene = index;
            // Unlike Unity, where a LoadScene call finishes only at the next frame, the old scene
            // is torn down and the new one built inside this call, so code that runs after
            // SceneManager.LoadScene already sees the new scene's objects.
            Guard(info.build);
        }
        internal static AsyncOperation LoadSceneAsync(int index)
        {
            var op = new AsyncOperation { sceneIndex = index };
            s_pendingLoads.Add(op);
            return op;
        }
        internal static void UnloadScene(int index)
        {
            foreach (GameObject go in s_objects.ToArray())
                if (go.transform.parent == null && go.m_scene == index && !go.m_keepOnLoad) DestroyNow(go);
        }

        public static IEnumerable<GameObject> AllObjects() { return s_objects.Where(g => !g.m_destroyed && !g.transform.root.gameObject.m_asset).ToArray(); }
        public static IEnumerable<GameObject> Roots() { return AllObjects().Where(g => g.transform.parent == null); }

        internal static void Register(GameObject go) { s_objects.Add(go); }

        // Runs one frame: scene loads due, fixed steps, Start and Update, coroutines, LateUpdate, timers.
        public static void RunFrame()
        {
            Time.BeginFrame();
            FrameCount++;
            foreach (AsyncOperation op in s_pendingLoads.ToArray())
            {
                if (!op.allowSceneActivation) { op.progress = 0.9f; continue; }
                s_pendingLoads.Remove(op);
                LoadScene(op.sceneIndex);
                op.Complete();
            }
            s_fixedTimeLeft += Time.deltaTime;
            int steps = 0;
            // This stub runs at most five fixed steps a frame, and after five any time still owed
            // is dropped, whereas Unity bounds the catch-up through Time.maximumDeltaTime.
            while (s_fixedTimeLeft >= Time.fixedDeltaTime && steps++ < 5)
            {
                s_fixedTimeLeft -= Time.fixedDeltaTime;
                Send("FixedUpdate");
                Physics.StepTriggers();
            }
            if (steps >= 5) s_fixedTimeLeft = 0f;
            foreach (MonoBehaviour b in s_behaviours.ToArray())
            {
                if (!Live(b) || b.m_started) continue;
                b.m_started = true;
                Call(b, "Start");
            }
            Send("Update");
            s_animators.RemoveAll(a => a.m_destroyed || a.gameObject.m_destroyed);
            foreach (Animator a in s_animators.ToArray()) a.Advance(Time.deltaTime);
            StepCoroutines(false);
            Send("LateUpdate");
            StepCoroutines(true);
            foreach (Timer t in s_timers.ToArray())
            {
                if (t.due > Time.time || !s_timers.Contains(t)) continue;
                if (t.repeat >= 0f) t.due = Time.time + Mathf.Max(t.repeat, 0.0001f); else s_timers.Remove(t);
                if (t.owner != null && !t.owner) { s_timers.Remove(t); continue; }
                Guard(t.action);
            }
        }

        public static void Quit()
        {
            Send("OnApplicationQuit");
        }

        static bool Live(MonoBehaviour b) { return !b.m_destroyed && b.m_enabled && b.gameObject.activeInHierarchy; }

        static void Send(string message)
        {
            foreach (MonoBehaviour b in s_behaviours.ToArray())
                if (Live(b) && b.m_started) Call(b, message);
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (s_methods.TryGetValue((type, name), out MethodInfo m)) return m;
            for (Type t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                     .Where(x => x.Name == name).OrderBy(x => x.GetParameters().Length).FirstOrDefault();
            s_methods[(type, name)] = m;
            return m;
        }

        static void Call(Component c, string message)
        {
            MethodInfo m = FindMethod(c.GetType(), message);
            if (m == null) return;
            object result = Invoke(c, m, m.GetParameters().Length == 0 ? null : m.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray());
            if (result is IEnumerator routine && c is MonoBehaviour mb) StartCoroutine(mb, routine);
        }

        internal static object Invoke(object target, MethodInfo m, object[] args)
        {
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (Exception e) { Debug.LogException(e); }
            return null;
        }

        internal static void Guard(Action action)
        {
            try { action?.Invoke(); }
            catch (Exception e) { Debug.LogException(e); }
        }

        internal static void ComponentAdded(Component c)
        {
            if (c is Animator a && !c.gameObject.transform.root.gameObject.m_asset) s_animators.Add(a);
            if (!(c is MonoBehaviour b) || c.gameObject.transform.root.gameObject.m_asset) return;
            if (!s_behaviours.Contains(b)) s_behaviours.Add(b);
            if (!b.gameObject.activeInHierarchy) return;
            Wake(b);
        }

        static void Wake(MonoBehaviour b)
        {
            if (!b.m_awakened)
            {
                b.m_awakened = true;
                Call(b, "Awake");
            }
            if (b.m_enabled && !b.m_destroyed) Call(b, "OnEnable");
        }

        internal static void ActiveChanged(GameObject go, bool active)
        {
            foreach (Component c in go.m_components.ToArray())
            {
                if (!(c is MonoBehaviour b) || b.m_destroyed) continue;
                if (active) Wake(b);
                else if (b.m_enabled) { Call(b, "OnDisable"); StopCoroutines(b, null); }
            }
            foreach (Transform child in go.transform.m_children.ToArray())
                if (child.gameObject.m_activeSelf) ActiveChanged(child.gameObject, active);
        }

        internal static void EnabledChanged(Behaviour b, bool enabled)
        {
            if (!(b is MonoBehaviour mb)) return;
            if (enabled) Wake(mb); else Call(mb, "OnDisable");
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.m_children.ToArray()) DestroyNow(child.gameObject);
                bool active = go.activeInHierarchy;
                foreach (Component c in go.m_components.ToArray()) DestroyComponent(c, active);
                go.transform.m_parent?.m_children.Remove(go.transform);
                go.m_destroyed = true;
                s_objects.Remove(go);
            }
            else if (obj is Component c)
            {
                if (c is Transform) { DestroyNow(c.gameObject); return; }
                DestroyComponent(c, c.gameObject.activeInHierarchy);
                c.gameObject.m_components.Remove(c);
            }
            else obj.m_destroyed = true;
            obj.OnDestroyed();
        }

        static void DestroyComponent(Component c, bool active)
        {
            if (c is MonoBehaviour b)
            {
                if (active && b.m_enabled) Call(b, "OnDisable");
                if (b.m_awakened) Call(b, "OnDestroy");
                StopCoroutines(b, null);
                CancelInvoke(b, null);
                s_behaviours.Remove(b);
            }
            c.m_destroyed = true;
        }

        internal static void CopyFields(object from, object to)
        {
            for (Type t = from.GetType(); t != null && t != typeof(Object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsInitOnly) f.SetValue(to, f.GetValue(from));
        }

        // Coroutines: the first step runs at once, as in Unity; later steps run each frame.
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine { m_owner = owner, m_routine = routine };
            if (routine == null) { co.m_done = true; return co; }
            co.m_stack.Push(routine);
            s_coroutines.Add(co);
            Step(co);
            return co;
        }
        internal static void StopCoroutine(MonoBehaviour owner, Coroutine co)
        {
            if (co == null) return;
            co.m_done = true;
            s_coroutines.Remove(co);
        }
        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine co in s_coroutines.Where(c => c.m_owner == owner && c.m_routine == routine).ToArray())
                StopCoroutine(owner, co);
        }
        internal static void StopCoroutines(MonoBehaviour owner, string methodName)
        {
            foreach (Coroutine co in s_coroutines.Where(c => c.m_owner == owner).ToArray())
                if (methodName == null || co.m_routine.GetType().Name.Contains("<" + methodName + ">"))
                    StopCoroutine(owner, co);
        }

        static void StepCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in s_coroutines.ToArray())
            {
                if (co.m_done) continue;
                if ((co.m_waitFor is WaitForEndOfFrame) != endOfFrame) continue;
                if (co.m_owner != null && (!co.m_owner || !co.m_owner.gameObject.activeInHierarchy)) { StopCoroutine(co.m_owner, co); continue; }
                if (Waiting(co.m_waitFor)) continue;
                Step(co);
            }
        }

        static bool Waiting(object w)
        {
            switch (w)
            {
                case null: return false;
                case float due: return Time.time < due;
                case Coroutine c: return !c.m_done;
                case AsyncOperation op: return !op.isDone;
                default: return false;
            }
        }

        static void Step(Coroutine co)
        {
            co.m_waitFor = null;
            while (co.m_stack.Count > 0)
            {
                IEnumerator top = co.m_stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); co.m_stack.Clear(); break; }
                if (!more)
                {
                    co.m_stack.Pop();
                    if (top is CustomYieldInstruction) return;
                    continue;
                }
                object current = top.Current;
                switch (current)
                {
                    // Unity resumes a coroutine started from Start or Update that yields null in
                    // the next frame, but here that coroutine is resumed by this same frame's
                    // StepCoroutines(false) pass, which runs after Update and takes in coroutines
                    // added during it.
                    case null: co.m_waitFor = 1; return;
                    case WaitForSeconds w: co.m_waitFor = Time.time + w.m_seconds; return;
                    case WaitForEndOfFrame e: co.m_waitFor = e; return;
                    case IEnumerator nested: co.m_stack.Push(nested); if (nested is CustomYieldInstruction) return; continue;
                    default: co.m_waitFor = current; return;
                }
            }
            co.m_done = true;
            s_coroutines.Remove(co);
        }

        // Timers: Invoke, InvokeRepeating and Destroy with a delay.
        internal static void Later(float seconds, Action action)
        {
            s_timers.Add(new Timer { due = Time.time + seconds, action = action });
        }
        internal static void InvokeLater(MonoBehaviour owner, string method, float time, float repeat)
        {
            MethodInfo m = FindMethod(owner.GetType(), method);
            if (m == null) { Debug.LogError("Trying to Invoke method: " + owner.GetType().Name + "." + method + " couldn't be called."); return; }
            s_timers.Add(new Timer { due = Time.time + time, repeat = repeat, owner = owner, method = method, action = () => Invoke(owner, m, null) });
        }
        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            s_timers.RemoveAll(t => t.owner == owner && (method == null || t.method == method));
        }
        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            return s_timers.Any(t => t.owner == owner && t.method == method);
        }
    }
}
