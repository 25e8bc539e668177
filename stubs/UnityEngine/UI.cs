// Stand-in for the Unity engine's UI modules (UnityEngine.Events, UnityEngine.EventSystems,
// UnityEngine.UI): events, pointer and drag messages, and the UI components, with no rendering.
// A test or the host raises pointer events by calling the handlers with a PointerEventData.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    public abstract class UnityEventBase
    {
        protected readonly List<Delegate> m_Calls = new List<Delegate>();
        protected void Call(params object[] args) { foreach (Delegate d in m_Calls.ToArray()) d.DynamicInvoke(args); }
    }

    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { m_Calls.Add(call); }
        public void RemoveListener(UnityAction call) { m_Calls.Remove(call); }
        public void Invoke() { Call(); }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { m_Calls.Add(call); }
        public void RemoveListener(UnityAction<T0> call) { m_Calls.Remove(call); }
        public void Invoke(T0 arg0) { Call(arg0); }
    }

    public class UnityEvent<T0, T1> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1> call) { m_Calls.Add(call); }
        public void RemoveListener(UnityAction<T0, T1> call) { m_Calls.Remove(call); }
        public void Invoke(T0 arg0, T1 arg1) { Call(arg0, arg1); }
    }

    /// <summary>
    /// This three-argument event has an empty body, with no AddListener, RemoveListener or Invoke,
    /// unlike Unity's UnityEvent&lt;T0, T1, T2&gt;.
    /// </summary>
    public class UnityEvent<T0, T1, T2> : UnityEventBase { }
}

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }

    public class BaseEventData
    {
        public bool used { get; private set; }
        public void Use() { used = true; }
    }

    public class PointerEventData : BaseEventData
    {
        public enum InputButton { Left = 0, Right = 1, Middle = 2 }

        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
        public Vector2 scrollDelta { get; set; }
        public InputButton button { get; set; }
    }

    public abstract class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake() { }
        protected virtual void OnEnable() { }
        protected virtual void Start() { }
        protected virtual void OnDisable() { }
        protected virtual void OnDestroy() { }
        public virtual bool IsActive() { return isActiveAndEnabled; }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public abstract class Graphic : UIBehaviour
    {
        public Color color { get; set; } = Color.white;
        public RectTransform rectTransform { get { return transform as RectTransform; } }
        public Material material { get; set; }

        /// <summary>Builds the quad of the rect and hands it to every mesh effect on the object, as a redraw would.</summary>
        public void SetVerticesDirty()
        {
            // Unity's SetVerticesDirty only marks the graphic for a later canvas rebuild. This
            // stub builds the quad and runs the mesh effects at once, so lastMesh is current when
            // the call returns.
            var vh = new VertexHelper();
            Rect r = rectTransform != null ? rectTransform.rect : new Rect(0, 0, 0, 0);
            vh.AddVert(new Vector3(r.xMin, r.yMin), color, Vector2.zero);
            vh.AddVert(new Vector3(r.xMin, r.yMax), color, new Vector2(0, 1));
            vh.AddVert(new Vector3(r.xMax, r.yMax), color, Vector2.one);
            vh.AddVert(new Vector3(r.xMax, r.yMin), color, new Vector2(1, 0));
            foreach (BaseMeshEffect e in GetComponents<BaseMeshEffect>()) e.ModifyMesh(vh);
            lastMesh = vh;
        }

        /// <summary>The vertices that the last redraw produced.</summary>
        public VertexHelper lastMesh { get; private set; }
    }

    public abstract class MaskableGraphic : Graphic { }

    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }

        /// <summary>A stand-in sprite is its whole texture: the rect takes the texture's size.</summary>
        public void SetNativeSize()
        {
            if (sprite != null && sprite.texture != null)
                rectTransform.sizeDelta = new Vector2(sprite.texture.width, sprite.texture.height);
        }
    }

    public class Text : MaskableGraphic
    {
        public string text { get; set; } = "";
        public int fontSize { get; set; } = 14;

        /// <summary>No font: each character is fontSize wide.</summary>
        public float preferredWidth { get { return (text ?? "").Length * fontSize; } }
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            // Unity's Button ignores clicks that are not the left button; here any
            // eventData.button fires onClick.
            if (IsActive() && interactable) onClick.Invoke();
        }
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool> { }

        bool m_IsOn;
        public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();
        public bool isOn
        {
            get { return m_IsOn; }
            set { if (m_IsOn != value) { m_IsOn = value; onValueChanged.Invoke(value); } }
        }
    }

    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        [SerializeField] private RectTransform m_Content;
        public RectTransform content { get { return m_Content; } set { m_Content = value; } }
        public bool horizontal { get; set; } = true;
        public bool vertical { get; set; } = true;
        public Vector2 velocity { get; set; }
        public Scrollbar horizontalScrollbar { get; set; }
        public Scrollbar verticalScrollbar { get; set; }

        protected virtual void LateUpdate() { }
        public virtual void OnBeginDrag(PointerEventData eventData) { }
        /// <summary>
        /// The content moves by the event's delta only. There is none of the elasticity, inertia,
        /// clamping or drag-start tracking of Unity's ScrollRect, and velocity is never changed.
        /// </summary>
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (content != null)
                content.localPosition += new Vector3(horizontal ? eventData.delta.x : 0, vertical ? eventData.delta.y : 0, 0);
        }
        public virtual void OnEndDrag(PointerEventData eventData) { }

        /// <summary>Moves the content by the wheel's scrollDelta (up shows what is above).</summary>
        public virtual void OnScroll(PointerEventData data)
        {
            // Unity scales the wheel by scrollSensitivity and declares OnScroll through
            // IScrollHandler; this stub has neither.
            content.localPosition += new Vector3(horizontal ? data.scrollDelta.x : 0, vertical ? -data.scrollDelta.y : 0, 0);
        }

        /// <summary>
        /// The scroll position from (0,0), content's bottom left in view, to (1,1), its top right;
        /// the ScrollRect's own rect is the viewport, and content is its child.
        /// </summary>
        public Vector2 normalizedPosition
        {
            get
            {
                Rect view = ((RectTransform)transform).rect, c = content.rect;
                Vector3 p = content.localPosition;
                return new Vector2(Normalized(view.xMin - p.x - c.xMin, c.width - view.width), Normalized(view.yMin - p.y - c.yMin, c.height - view.height));
            }
            set
            {
                Rect view = ((RectTransform)transform).rect, c = content.rect;
                content.localPosition = new Vector3(view.xMin - c.xMin - value.x * Mathf.Max(0, c.width - view.width),
                    view.yMin - c.yMin - value.y * Mathf.Max(0, c.height - view.height), content.localPosition.z);
            }
        }

        static float Normalized(float offset, float hidden) { return hidden > 0 ? offset / hidden : 0; }
    }

    public abstract class LayoutGroup : UIBehaviour { }

    public class GridLayoutGroup : LayoutGroup
    {
        public Vector2 cellSize { get; set; } = new Vector2(100, 100);
        public Vector2 spacing { get; set; }
    }

    public struct UIVertex
    {
        public Vector3 position;
        public Vector3 normal;
        public Color32 color;
        public Vector2 uv0;
    }

    public class VertexHelper
    {
        readonly List<UIVertex> m_Verts = new List<UIVertex>();

        public int currentVertCount { get { return m_Verts.Count; } }
        public void Clear() { m_Verts.Clear(); }
        public void AddVert(Vector3 position, Color32 color, Vector2 uv0) { m_Verts.Add(new UIVertex { position = position, color = color, uv0 = uv0 }); }
        public void AddVert(UIVertex v) { m_Verts.Add(v); }
        public void PopulateUIVertex(ref UIVertex vertex, int i) { vertex = m_Verts[i]; }
        public void SetUIVertex(UIVertex vertex, int i) { m_Verts[i] = vertex; }
    }

    public abstract class BaseMeshEffect : UIBehaviour
    {
        public Graphic graphic { get { return GetComponent<Graphic>(); } }
        public abstract void ModifyMesh(VertexHelper vh);
    }
}
