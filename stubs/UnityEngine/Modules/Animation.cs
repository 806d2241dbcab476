// Stand-in of the Unity engine (not Unity): Animation and Animator hold their clips, states and
// parameters; nothing moves. An animator plays its controller's first clip once, while its speed is
// above 0, and sends the clip's animation events to the scripts of its object as their time passes.
// On a blank placeholder object (a prefab that is not there) a clip or bone asked for is made on the
// spot, empty, as the placeholder's children and components are: its controller has one clip, of no
// length, which ends at once.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class AnimationClip : Object
    {
        internal readonly List<AnimationEvent> m_events = new List<AnimationEvent>();
        public float length { get; internal set; }
        public void AddEvent(AnimationEvent evt) { m_events.Add(evt); }
    }

    public sealed class AnimationEvent
    {
        public string functionName { get; set; } = "";
        public string stringParameter { get; set; } = "";
        public float time { get; set; }
    }

    public sealed class AnimationState
    {
        internal AnimationState(AnimationClip clip, string name)
        {
            this.clip = clip;
            this.name = name;
        }
        public AnimationClip clip { get; private set; }
        public string name { get; set; }
        public float length { get { return clip.length; } }
        public float speed { get; set; } = 1f;
        public float time { get; set; }
        internal bool m_playing;
    }

    public sealed class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> m_states = new List<AnimationState>();

        AnimationState State(string name)
        {
            AnimationState s = m_states.FirstOrDefault(x => x.name == name);
            if (s == null && gameObject != null && gameObject.isPlaceholder)
            {
                s = new AnimationState(new AnimationClip { name = name }, name);
                m_states.Add(s);
            }
            return s;
        }

        public AnimationState this[string name] { get { return State(name); } }
        public AnimationClip GetClip(string name) { return State(name)?.clip; }
        public IEnumerator GetEnumerator() { return m_states.ToList().GetEnumerator(); }

        // Plays the named clip from its start, stopping the others; false when there is no such clip.
        public bool Play(string animation)
        {
            AnimationState s = State(animation);
            if (s == null)
            {
                Debug.LogWarning("The animation state " + animation + " could not be played because it couldn't be found!");
                return false;
            }
            foreach (AnimationState o in m_states) o.m_playing = false;
            s.m_playing = true;
            return true;
        }
        // Plays the first clip.
        public bool Play() { return m_states.Count > 0 && Play(m_states[0].name); }
        public void Stop()
        {
            foreach (AnimationState s in m_states)
            {
                s.m_playing = false;
                s.time = 0f;
            }
        }
    }

    public class RuntimeAnimatorController : Object
    {
        // The host gives a controller of a missing asset its clips.
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
        // The parameters' values before any is set, as the controller asset gives them.
        public readonly Dictionary<string, object> defaults = new Dictionary<string, object>();
    }

    public sealed class AnimatorOverrideController : RuntimeAnimatorController { }

    public struct AnimatorStateInfo { }

    public enum HumanBodyBones { Spine = 7, Chest = 8, Neck = 9 }

    public sealed class Animator : Behaviour
    {
        RuntimeAnimatorController m_controller;
        readonly Dictionary<object, object> m_parameters = new Dictionary<object, object>();

        public float speed { get; set; } = 1f;
        internal string m_state;
        float m_clipTime;
        bool m_live;
        readonly HashSet<AnimationEvent> m_fired = new HashSet<AnimationEvent>();

        public RuntimeAnimatorController runtimeAnimatorController
        {
            get
            {
                if (m_controller == null && gameObject != null && gameObject.isPlaceholder)
                    m_controller = new RuntimeAnimatorController { name = name, animationClips = new[] { new AnimationClip { name = name } } };
                return m_controller;
            }
            set { m_controller = value; }
        }

        // A placeholder stands for a humanoid model; any other object has no avatar.
        public bool isHuman { get { return gameObject != null && gameObject.isPlaceholder; } }

        // The bone is the transform named after it, found in the hierarchy (or made on a placeholder).
        public Transform GetBoneTransform(HumanBodyBones humanBoneId)
        {
            string bone = humanBoneId.ToString();
            Transform found = GetComponentsInChildren<Transform>(true).FirstOrDefault(t => t.name == bone);
            if (found == null && isHuman) found = transform.Find(bone);
            return found;
        }

        public void Play(string stateName) { m_state = stateName; }

        // A frame of the first clip, which starts again each time the animator is switched on: the
        // events whose time is reached are sent, each once.
        internal void Advance(float deltaTime)
        {
            AnimationClip clip = m_controller == null ? null : m_controller.animationClips.FirstOrDefault();
            bool wasLive = m_live;
            m_live = enabled && gameObject.activeInHierarchy;
            if (!m_live || clip == null || speed <= 0f) return;
            if (!wasLive)
            {
                m_clipTime = 0f;
                m_fired.Clear();
            }
            m_clipTime = Mathf.Min(clip.length, m_clipTime + deltaTime * speed);
            if (m_fired.Count == clip.m_events.Count) return;
            foreach (AnimationEvent e in clip.m_events.OrderBy(e => e.time).ToList())
                if (e.time <= m_clipTime && m_fired.Add(e)) gameObject.SendMessage(e.functionName, e.stringParameter);
        }

        // Parameters are kept under the name or the id they were set with.
        T Get<T>(object key)
        {
            if (key != null && (m_parameters.TryGetValue(key, out object v) || key is string name && runtimeAnimatorController != null && runtimeAnimatorController.defaults.TryGetValue(name, out v)) && v is T t) return t;
            return default(T);
        }
        void Set(object key, object value) { if (key != null) m_parameters[key] = value; }

        public bool GetBool(string name) { return Get<bool>(name); }
        public bool GetBool(int id) { return Get<bool>(id); }
        public float GetFloat(string name) { return Get<float>(name); }
        public float GetFloat(int id) { return Get<float>(id); }
        public void SetBool(string name, bool value) { Set(name, value); }
        public void SetBool(int id, bool value) { Set(id, value); }
        public void SetFloat(string name, float value) { Set(name, value); }
        public void SetFloat(int id, float value) { Set(id, value); }
        public void SetInteger(string name, int value) { Set(name, value); }
        public void SetInteger(int id, int value) { Set(id, value); }
        public void SetTrigger(string name) { Set(name, true); }
        public void SetTrigger(int id) { Set(id, true); }
    }
}
