// Stand-in of the Unity engine (not Unity): events, the UI components and the event system. UI
// components hold their values and raise their events; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
        internal readonly List<Delegate> m_listeners = new List<Delegate>();
        public void RemoveAllListeners() { m_listeners.Clear(); }
        /// <summary>
        /// No listener is ever serialized in this stub, so this is always 0, while Unity counts the
        /// listeners set up in the Inspector.
        /// </summary>
        public int GetPersistentEventCount() { return 0; }
        internal void Raise(params object[] args)
        {
            foreach (Delegate d in m_listeners.ToArray()) d.DynamicInvoke(args);
        }
    }

    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { m_listeners.Add(call); }
        public void RemoveListener(UnityAction call) { m_listeners.Remove(call); }
        public void Invoke() { foreach (UnityAction a in m_listeners.ToArray()) a(); }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { m_listeners.Add(call); }
        public void RemoveListener(UnityAction<T0> call) { m_listeners.Remove(call); }
        public void Invoke(T0 arg0) { foreach (UnityAction<T0> a in m_listeners.ToArray()) a(arg0); }
    }
}

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour
    {
        public virtual bool IsActive() { return isActiveAndEnabled; }
    }

    public class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; set; }
    }

    public class StandaloneInputModule : UIBehaviour { }

    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem) { }
        public GameObject selectedObject { get; set; }
    }

    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
        public GameObject pointerPress { get; set; }
    }

    public interface IEventSystemHandler { }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }

    public enum EventTriggerType { PointerEnter, PointerExit, PointerDown, PointerUp, PointerClick, Drag, Drop, Scroll }

    public class EventTrigger : MonoBehaviour, IPointerClickHandler, IPointerDownHandler
    {
        public class TriggerEvent : UnityEvent<BaseEventData> { }
        public class Entry
        {
            public EventTriggerType eventID = EventTriggerType.PointerClick;
            public TriggerEvent callback = new TriggerEvent();
        }
        public List<Entry> triggers { get; set; } = new List<Entry>();
        /// <summary>
        /// Only PointerClick and PointerDown entries are ever run here, because only those two
        /// handlers exist; Unity's EventTrigger dispatches every EventTriggerType.
        /// </summary>
        void Execute(EventTriggerType id, BaseEventData data)
        {
            foreach (Entry e in triggers.ToArray()) if (e.eventID == id) e.callback.Invoke(data);
        }
        public virtual void OnPointerClick(PointerEventData eventData) { Execute(EventTriggerType.PointerClick, eventData); }
        public virtual void OnPointerDown(PointerEventData eventData) { Execute(EventTriggerType.PointerDown, eventData); }
    }

    // What a tap on an element does: a pointer down, then a click, to every handler on it. As in
    // Unity's event system, a handler's exception is logged and the others still run.
    public static class ExecuteEvents
    {
        public static bool Click(GameObject target)
        {
            var data = new PointerEventData(EventSystem.current) { pointerPress = target };
            bool handled = false;
            foreach (IPointerDownHandler h in target.GetComponents<IPointerDownHandler>()) { PlayerHost.Guard(() => h.OnPointerDown(data)); handled = true; }
            foreach (IPointerClickHandler h in target.GetComponents<IPointerClickHandler>()) { PlayerHost.Guard(() => h.OnPointerClick(data)); handled = true; }
            return handled;
        }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : UIBehaviour
    {
        public Color color { get; set; } = Color.white;
        // With none set, a graphic has the UI's default material, as in Unity.
        static readonly Material s_defaultMaterial = new Material((Shader)null) { name = "Default UI Material" };
        Material m_material;
        public virtual Material material { get { return m_material ?? s_defaultMaterial; } set { m_material = value; } }
        public bool raycastTarget { get; set; } = true;
        public RectTransform rectTransform { get { return (RectTransform)transform; } }
        public CanvasRenderer canvasRenderer { get; } = new CanvasRenderer();
        /// <summary>
        /// The alpha is set at once, with duration and ignoreTimeScale ignored, whereas Unity fades
        /// it over the duration.
        /// </summary>
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) { canvasRenderer.SetAlpha(alpha); }
        /// <summary>
        /// Image does not override this, so unlike Unity's Image it never resizes the rect to the
        /// sprite's size.
        /// </summary>
        public virtual void SetNativeSize() { }
        public virtual void SetAllDirty() { }
    }

    public class MaskableGraphic : Graphic { }

    public class Image : MaskableGraphic
    {
        public enum Type { Simple, Sliced, Tiled, Filled }
        public Sprite sprite { get; set; }
        /// <summary>
        /// Setting overrideSprite replaces sprite itself; in Unity the override is kept apart and
        /// sprite is left as it was.
        /// </summary>
        public Sprite overrideSprite { get { return sprite; } set { sprite = value; } }
        public Type type { get; set; }
        public float fillAmount { get; set; } = 1f;
        public int fillOrigin { get; set; }
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }
    }

    public class Text : MaskableGraphic
    {
        string m_text = "";
        public string text { get { return m_text; } set { m_text = value ?? ""; } }
        public TextAnchor alignment { get; set; }
        public int fontSize { get; set; } = 14;
        public Font font { get; set; }
        // No font is measured: a line is taken as fontSize high and each character as half of it wide.
        public float preferredWidth { get { return m_text.Split('\n').Max(l => l.Length) * fontSize * 0.5f; } }
        public float preferredHeight { get { return m_text.Split('\n').Length * fontSize; } }
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
        public Graphic targetGraphic { get; set; }
        public Image image { get { return targetGraphic as Image ?? GetComponent<Image>(); } set { targetGraphic = value; } }
        public virtual bool IsInteractable() { return interactable; }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (IsActive() && IsInteractable()) onClick.Invoke();
        }
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        public class ToggleEvent : UnityEvent<bool> { }
        bool m_isOn;
        ToggleGroup m_group;
        public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();
        public Graphic graphic { get; set; }
        public ToggleGroup group
        {
            get { return m_group; }
            set { m_group?.m_toggles.Remove(this); m_group = value; value?.m_toggles.Add(this); if (m_isOn) value?.NotifyOn(this); }
        }
        public bool isOn
        {
            get { return m_isOn; }
            set
            {
                if (m_isOn == value) return;
                if (!value && m_group != null && !m_group.allowSwitchOff && !m_group.AnyOtherOn(this)) return;
                m_isOn = value;
                if (value) m_group?.NotifyOn(this);
                onValueChanged.Invoke(value);
            }
        }
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (IsActive() && IsInteractable()) isOn = !isOn;
        }
    }

    public class ToggleGroup : UIBehaviour
    {
        internal readonly List<Toggle> m_toggles = new List<Toggle>();
        public bool allowSwitchOff { get; set; }
        internal bool AnyOtherOn(Toggle t) { return m_toggles.Any(x => x != t && x.isOn); }
        internal void NotifyOn(Toggle on)
        {
            foreach (Toggle t in m_toggles.ToArray())
                if (t != on && t.isOn) { bool keep = allowSwitchOff; allowSwitchOff = true; t.isOn = false; allowSwitchOff = keep; }
        }
        public bool AnyTogglesOn() { return m_toggles.Any(t => t.isOn); }
    }

    public class InputField : Selectable
    {
        public class OnChangeEvent : UnityEvent<string> { }
        public class SubmitEvent : UnityEvent<string> { }
        string m_text = "";
        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
        public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
        Graphic m_placeholder;
        // A placeholder input has the blank "Placeholder" child that an input prefab has.
        public Graphic placeholder
        {
            get
            {
                if (m_placeholder == null && gameObject.isPlaceholder) m_placeholder = transform.Find("Placeholder").GetComponent<Text>();
                return m_placeholder;
            }
            set { m_placeholder = value; }
        }
        public Text textComponent { get; set; }
        public int characterLimit { get; set; }
        public string text
        {
            get { return m_text; }
            set
            {
                string v = value ?? "";
                if (characterLimit > 0 && v.Length > characterLimit) v = v.Substring(0, characterLimit);
                if (v == m_text) return;
                m_text = v;
                if (textComponent != null) textComponent.text = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float> { }
        float m_value;
        public SliderEvent onValueChanged { get; set; } = new SliderEvent();
        public float minValue { get; set; }
        public float maxValue { get; set; } = 1f;
        public bool wholeNumbers { get; set; }
        public float value
        {
            get { return m_value; }
            set
            {
                float v = Mathf.Clamp(value, minValue, maxValue);
                if (wholeNumbers) v = Mathf.Round(v);
                if (v == m_value) return;
                m_value = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public class ScrollRect : UIBehaviour
    {
        RectTransform m_content;
        // A placeholder scroll view has the "Viewport/Content" child that a scroll view prefab has.
        public RectTransform content
        {
            get
            {
                if (m_content == null && gameObject.isPlaceholder) m_content = transform.Find("Viewport/Content").gameObject.GetComponent<RectTransform>();
                return m_content;
            }
            set { m_content = value; }
        }
        /// <summary>
        /// The normalized positions are only stored: setting them moves no content, and they don't
        /// follow content that is moved by hand, unlike in Unity.
        /// </summary>
        public float verticalNormalizedPosition { get; set; } = 1f;
        public float horizontalNormalizedPosition { get; set; }
    }

    public class RectOffset
    {
        public int left { get; set; }
        public int right { get; set; }
        public int top { get; set; }
        public int bottom { get; set; }
    }

    public abstract class LayoutGroup : UIBehaviour
    {
        public RectOffset padding { get; set; } = new RectOffset();
    }

    public class GridLayoutGroup : LayoutGroup
    {
        public enum Constraint { Flexible, FixedColumnCount, FixedRowCount }
        /// <summary>
        /// These values are only held here; children are never arranged into cells as Unity's
        /// layout would arrange them.
        /// </summary>
        public Vector2 cellSize { get; set; } = new Vector2(100f, 100f);
        public Vector2 spacing { get; set; }
        public Constraint constraint { get; set; }
        public int constraintCount { get; set; } = 2;
    }

    public class VertexHelper
    {
        readonly List<UIVertex> m_vertices = new List<UIVertex>();
        readonly List<int> m_indices = new List<int>();
        public int currentVertCount { get { return m_vertices.Count; } }
        public int currentIndexCount { get { return m_indices.Count; } }
        public void AddVert(UIVertex v) { m_vertices.Add(v); }
        public void AddTriangle(int a, int b, int c) { m_indices.Add(a); m_indices.Add(b); m_indices.Add(c); }
        public void PopulateUIVertex(ref UIVertex vertex, int i) { vertex = m_vertices[i]; }
        public void SetUIVertex(UIVertex vertex, int i) { m_vertices[i] = vertex; }
        public void GetUIVertexStream(List<UIVertex> stream) { stream.Clear(); stream.AddRange(m_indices.Select(i => m_vertices[i])); }
    }

    public abstract class BaseMeshEffect : UIBehaviour
    {
        public abstract void ModifyMesh(VertexHelper vh);
    }
}
