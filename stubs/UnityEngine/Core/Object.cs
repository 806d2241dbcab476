// Stand-in of the Unity engine (not Unity): Object, GameObject, Component, Behaviour and the
// message calls (Awake, OnEnable, Start, OnDisable, OnDestroy) that the player loop drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        static int s_nextId;
        readonly int m_id = ++s_nextId;
        internal bool m_destroyed;
        string m_name = "";
        public virtual string name { get { return m_name; } set { m_name = value ?? ""; } }

        public int GetInstanceID() { return m_id; }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && m_destroyed; }
        public override int GetHashCode() { return m_id; }
        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            // A zero or negative delay destroys the object at once in this stub, whereas Unity's
            // Destroy waits until the end of the current frame's update, so there the object still
            // answers as alive until then.
            if (t <= 0f) PlayerHost.DestroyNow(obj);
            else PlayerHost.Later(t, () => PlayerHost.DestroyNow(obj));
        }
        public static void DestroyImmediate(Object obj) { if (!IsNull(obj)) PlayerHost.DestroyNow(obj); }
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            // Marks the root of the target's hierarchy instead of the target itself; Unity applies
            // DontDestroyOnLoad only to root objects and warns when given a child.
            if (go != null) go.transform.root.gameObject.m_keepOnLoad = true;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject go in PlayerHost.AllObjects())
            {
                if (go is T g) return g;
                T c = go.GetComponent<T>();
                if (c != null) return c;
            }
            return null;
        }

        public static T Instantiate<T>(T original) where T : Object { return (T)CloneObject(original, null); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)CloneObject(original, parent); }
        /// <summary>
        /// The third argument is ignored: the clone always keeps its local position, rotation and
        /// scale under the parent, while Unity with true keeps the original's world values.
        /// </summary>
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object { return (T)CloneObject(original, parent); }
        public static Object Instantiate(Object original) { return CloneObject(original, null); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // The clone has already had Awake and OnEnable inside CloneObject before its position
            // and rotation are set below, whereas Unity's clone already stands at that place when
            // Awake runs.
            Object o = CloneObject(original, null);
            Transform t = (o as GameObject)?.transform ?? (o as Component)?.transform;
            if (t != null) { t.position = position; t.rotation = rotation; }
            return o;
        }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate((Object)original, position, rotation); }

        // A clone of a game object copies its hierarchy and its components (fields copied one by one);
        // a clone of an asset is a shallow copy.
        static Object CloneObject(Object original, Transform parent)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is Component comp)
            {
                GameObject copy = (GameObject)CloneObject(comp.gameObject, parent);
                return copy.GetComponent(comp.GetType());
            }
            if (original is GameObject go)
            {
                GameObject copy = go.CloneHierarchy(parent);
                copy.name = go.name + "(Clone)";
                copy.StartComponents();
                return copy;
            }
            Object clone = (Object)original.MemberwiseClone();
            clone.m_destroyed = false;
            return clone;
        }

        internal virtual void OnDestroyed() { }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        internal bool m_keepOnLoad;
        internal bool m_asset;
        internal bool m_activeSelf = true;
        internal bool m_awakened;
        internal int m_scene;
        // A blank placeholder stands for a prefab or scene object that is not there: a child path
        // looked up under it is made on the spot, and so is any component asked of it.
        public bool isPlaceholder { get; internal set; }
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, new Type[0]) { }
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            m_components.Add(new Transform { m_gameObject = this });
            m_scene = PlayerHost.CurrentScene;
            PlayerHost.Register(this);
            foreach (Type t in components) AddComponent(t);
        }
        internal GameObject(string name, bool rect) : this(name)
        {
            if (rect) m_components[0] = new RectTransform { m_gameObject = this };
        }

        public Transform transform { get { return (Transform)m_components[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return m_activeSelf; } }
        public bool activeInHierarchy
        {
            get { return m_activeSelf && !m_destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }
        public Scene scene { get { return new Scene(m_scene); } }

        public void SetActive(bool value)
        {
            if (m_activeSelf == value) return;
            bool wasActive = activeInHierarchy;
            m_activeSelf = value;
            bool isActive = activeInHierarchy;
            if (wasActive != isActive) PlayerHost.ActiveChanged(this, isActive);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            if (type == typeof(RectTransform) && !(transform is RectTransform)) ToRectTransform();
            if (type == typeof(Transform) || type == typeof(RectTransform)) return transform;
            Component c = (Component)Activator.CreateInstance(type, true);
            c.m_gameObject = this;
            m_components.Add(c);
            if ((c is UI.Graphic || c is Canvas) && !(transform is RectTransform)) ToRectTransform();
            PlayerHost.ComponentAdded(c);
            return c;
        }

        void ToRectTransform()
        {
            Transform old = transform;
            var rect = new RectTransform { m_gameObject = this };
            rect.CopyFrom(old);
            m_components[0] = rect;
            foreach (Transform child in old.m_children) child.m_parent = rect;
            rect.m_children.AddRange(old.m_children);
            if (old.m_parent != null) old.m_parent.m_children[old.m_parent.m_children.IndexOf(old)] = rect;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (Component c in m_components) if (type.IsInstanceOfType(c) && !c.m_destroyed) return c;
            if (isPlaceholder && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && !type.IsInterface)
                return AddComponent(type);
            return null;
        }
        public Component GetComponent(string type)
        {
            return m_components.FirstOrDefault(c => c.GetType().Name == type && !c.m_destroyed);
        }
        public T[] GetComponents<T>() { return m_components.Where(c => c is T && !c.m_destroyed).Cast<T>().ToArray(); }
        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            return GetComponentsInChildren<T>(includeInactive).FirstOrDefault() ?? (isPlaceholder ? GetComponent<T>() : default(T));
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var list = new List<T>();
            Collect(list, includeInactive);
            return list.ToArray();
        }
        void Collect<T>(List<T> list, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return;
            list.AddRange(m_components.Where(c => c is T && !c.m_destroyed).Cast<T>());
            foreach (Transform child in transform.m_children.ToArray()) child.gameObject.Collect(list, includeInactive);
        }
        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                // Inactive objects up the chain are searched too in this stub; Unity's
                // GetComponentInParent without includeInactive skips inactive objects.
                T c = t.gameObject.GetComponents<T>().FirstOrDefault();
                if (c != null) return c;
            }
            return default(T);
        }

        public bool CompareTag(string tag) { return this.tag == tag; }
        public void SendMessage(string methodName) { SendMessage(methodName, null); }
        /// <summary>
        /// A method name that no behaviour defines is skipped silently here, whereas Unity by
        /// default logs an error that the message has no receiver.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in m_components.ToArray())
            {
                if (!(c is MonoBehaviour)) continue;
                MethodInfo m = PlayerHost.FindMethod(c.GetType(), methodName);
                if (m == null) continue;
                PlayerHost.Invoke(c, m, m.GetParameters().Length == 0 ? null : new[] { value });
            }
        }

        // Finds an object by name, or by a path of names from a root ("UIRoot/Normal/Window").
        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            string path = name.TrimStart('/');
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            foreach (GameObject go in PlayerHost.AllObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (slash < 0)
                {
                    if (go.name == first) return go;
                }
                else if (go.transform.parent == null && go.name == first)
                {
                    Transform t = go.transform.Find(path.Substring(slash + 1));
                    if (t != null) return t.gameObject;
                }
            }
            return null;
        }
        public static GameObject FindWithTag(string tag)
        {
            // A tag that is not defined simply matches nothing and gives null here, unlike Unity,
            // which throws for an undefined tag.
            return PlayerHost.AllObjects().FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
        }
        public static GameObject FindGameObjectWithTag(string tag) { return FindWithTag(tag); }
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return PlayerHost.AllObjects().Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
        }

        internal GameObject CloneHierarchy(Transform parent)
        {
            // A placeholder put under a UI object is a UI object too, as its prefab would be.
            var copy = new GameObject(name, transform is RectTransform || (isPlaceholder && parent is RectTransform))
            {
                isPlaceholder = isPlaceholder,
                tag = tag,
                layer = layer,
                m_activeSelf = m_activeSelf,
            };
            copy.transform.CopyFrom(transform);
            if (parent != null) copy.transform.SetParent(parent, false);
            foreach (Component c in m_components.Skip(1))
            {
                if (c.m_destroyed) continue;
                Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
                PlayerHost.CopyFields(c, cc);
                cc.m_gameObject = copy;
                cc.m_destroyed = false;
                if (cc is MonoBehaviour mb) mb.m_started = mb.m_awakened = false;
                copy.m_components.Add(cc);
            }
            foreach (Transform child in transform.m_children.ToArray())
                child.gameObject.CloneHierarchy(copy.transform);
            return copy;
        }

        // Sends Awake and OnEnable to the components of a hierarchy made by a clone.
        internal void StartComponents()
        {
            foreach (Component c in m_components.ToArray()) PlayerHost.ComponentAdded(c);
            foreach (Transform child in transform.m_children.ToArray()) child.gameObject.StartComponents();
        }
    }

    public class Component : Object
    {
        internal GameObject m_gameObject;
        public override string name
        {
            get { return m_gameObject != null ? m_gameObject.name : base.name; }
            set { if (m_gameObject != null) m_gameObject.name = value; else base.name = value; }
        }
        public GameObject gameObject { get { return m_gameObject; } }
        public Transform transform { get { return m_gameObject.transform; } }
        public string tag { get { return m_gameObject.tag; } set { m_gameObject.tag = value; } }

        public T GetComponent<T>() { return m_gameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return m_gameObject.GetComponent(type); }
        public Component GetComponent(string type) { return m_gameObject.GetComponent(type); }
        public T[] GetComponents<T>() { return m_gameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return m_gameObject.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return m_gameObject.GetComponentInChildren<T>(includeInactive); }
        public T[] GetComponentsInChildren<T>() { return m_gameObject.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_gameObject.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return m_gameObject.GetComponentInParent<T>(); }
        public bool CompareTag(string tag) { return m_gameObject.tag == tag; }
        public void SendMessage(string methodName) { m_gameObject.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { m_gameObject.SendMessage(methodName, value); }
    }

    public class Behaviour : Component
    {
        internal bool m_enabled = true;
        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value) return;
                m_enabled = value;
                if (gameObject != null && gameObject.activeInHierarchy) PlayerHost.EnabledChanged(this, value);
            }
        }
        public bool isActiveAndEnabled { get { return m_enabled && gameObject != null && gameObject.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_started;
        internal bool m_awakened;

        public Coroutine StartCoroutine(IEnumerator routine) { return PlayerHost.StartCoroutine(this, routine); }
        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo m = PlayerHost.FindMethod(GetType(), methodName);
            return StartCoroutine((IEnumerator)m.Invoke(this, null));
        }
        public void StopCoroutine(Coroutine routine) { PlayerHost.StopCoroutine(this, routine); }
        public void StopCoroutine(IEnumerator routine) { PlayerHost.StopCoroutine(this, routine); }
        public void StopCoroutine(string methodName) { PlayerHost.StopCoroutines(this, methodName); }
        public void StopAllCoroutines() { PlayerHost.StopCoroutines(this, null); }

        public void Invoke(string methodName, float time) { PlayerHost.InvokeLater(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { PlayerHost.InvokeLater(this, methodName, time, repeatRate); }
        public void CancelInvoke() { PlayerHost.CancelInvoke(this, null); }
        public void CancelInvoke(string methodName) { PlayerHost.CancelInvoke(this, methodName); }
        public bool IsInvoking(string methodName) { return PlayerHost.IsInvoking(this, methodName); }

        public static void print(object message) { Debug.Log(message); }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        internal IEnumerator m_routine;
        internal MonoBehaviour m_owner;
        internal object m_waitFor;
        internal bool m_done;
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_seconds;
        public WaitForSeconds(float seconds) { m_seconds = seconds; }
    }

    public sealed class WaitForSecondsRealtime : CustomYieldInstruction
    {
        readonly float m_until;
        public WaitForSecondsRealtime(float time) { m_until = Time.realtimeSinceStartup + time; }
        public override bool keepWaiting { get { return Time.realtimeSinceStartup < m_until; } }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> m_predicate;
        public WaitUntil(Func<bool> predicate) { m_predicate = predicate; }
        public override bool keepWaiting { get { return !m_predicate(); } }
    }
}
