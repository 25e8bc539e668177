// Stand-in for the UnityEngine.UI.Extensions library's layouts and scrolling (RadialLayout, the
// reorderable list, the scroll snaps with their pagination and scrollbar helper, the scroll
// position controller, ScrollRectEx and the ScrollRect extensions). Only the members that the
// project's code calls, doing the plain thing their names say, with no rendering; a layout or
// scroller the project names but never calls is declared with no members.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI.Extensions
{
    /// <summary>Places its children on a circle of radius fDistance, from StartAngle, spread over MaxAngle - MinAngle.</summary>
    public class RadialLayout : LayoutGroup
    {
        public float fDistance;
        public float MinAngle, MaxAngle, StartAngle;

        public void CalculateLayoutInputHorizontal() { CalculateRadial(); }
        public void CalculateLayoutInputVertical() { CalculateRadial(); }
        public void SetLayoutHorizontal() { CalculateRadial(); }
        public void SetLayoutVertical() { CalculateRadial(); }

        void CalculateRadial()
        {
            if (transform.childCount == 0) return;
            float step = (MaxAngle - MinAngle) / transform.childCount;
            float angle = StartAngle;
            foreach (Transform child in transform)
            {
                child.localPosition = new Vector3(Mathf.Cos(angle * Mathf.Deg2Rad), Mathf.Sin(angle * Mathf.Deg2Rad), 0) * fDistance;
                angle += step;
            }
        }
    }

    public class CurvedLayout : LayoutGroup { }
    public class FlowLayoutGroup : LayoutGroup { }
    public class TableLayoutGroup : LayoutGroup { }
    public class TileSizeFitter : UIBehaviour { }
    public class UIVerticalScroller : MonoBehaviour { }
    public class ScrollSnap : MonoBehaviour { }
    public class ScrollConflictManager : MonoBehaviour { }
    public class ScrollRectTweener : MonoBehaviour { }
    public class UI_InfiniteScroll : MonoBehaviour { }
    public class UI_ScrollRectOcclusion : MonoBehaviour { }
    public class MultiTouchScrollRect : ScrollRect { }
    public class DragCorrector : MonoBehaviour { }
    public class UIScrollToSelection : UIBehaviour { }

    public class UIScrollToSelectionXY : MonoBehaviour
    {
        public float scrollSpeed = 10f;
    }

    /// <summary>Snaps the ScrollRect on its object to pages, its content's children, spread evenly over the scroll range.</summary>
    public class ScrollSnapBase : MonoBehaviour
    {
        /// <summary>Set while the scrollbar is held: the scrollbar moves the content, no page change does.</summary>
        internal bool scrollbarHeld;

        internal virtual bool vertical { get { return false; } }

        ScrollRect scrollRect { get { return GetComponent<ScrollRect>(); } }
        int pages { get { return scrollRect.content.childCount; } }

        /// <summary>Connects the helper on the scrollbar of the snap's direction, adding one where there is none.</summary>
        void Start()
        {
            Scrollbar scrollbar = vertical ? scrollRect.verticalScrollbar : scrollRect.horizontalScrollbar;
            if (scrollbar == null) return;
            ScrollSnapScrollbarHelper helper = scrollbar.GetComponent<ScrollSnapScrollbarHelper>();
            (helper != null ? helper : scrollbar.gameObject.AddComponent<ScrollSnapScrollbarHelper>()).ss = this;
        }

        /// <summary>The page nearest the scroll position (the first page is at the top of a vertical snap).</summary>
        internal int CurrentPage()
        {
            Vector2 n = scrollRect.normalizedPosition;
            return Mathf.Clamp(Mathf.RoundToInt((vertical ? 1 - n.y : n.x) * (pages - 1)), 0, pages - 1);
        }

        internal void ChangePage(int page)
        {
            if (scrollbarHeld) return;
            float n = pages > 1 ? (float)page / (pages - 1) : 0;
            Vector2 p = scrollRect.normalizedPosition;
            scrollRect.normalizedPosition = vertical ? new Vector2(p.x, 1 - n) : new Vector2(n, p.y);
        }
    }

    public class HorizontalScrollSnap : ScrollSnapBase { }

    public class VerticalScrollSnap : ScrollSnapBase
    {
        internal override bool vertical { get { return true; } }
    }

    /// <summary>On a scroll snap's scrollbar: while it is held the snap waits; let go, it snaps to the nearest page.</summary>
    public class ScrollSnapScrollbarHelper : MonoBehaviour, IBeginDragHandler, IEndDragHandler, IPointerDownHandler, IPointerUpHandler, IDragHandler
    {
        internal ScrollSnapBase ss;

        public void OnBeginDrag(PointerEventData data) { OnScrollBarDown(); }
        public void OnDrag(PointerEventData data) { OnScrollBarDown(); }
        public void OnEndDrag(PointerEventData data) { OnScrollBarUp(); }
        public void OnPointerDown(PointerEventData data) { OnScrollBarDown(); }
        public void OnPointerUp(PointerEventData data) { OnScrollBarUp(); }

        void OnScrollBarDown() { ss.scrollbarHeld = true; }

        void OnScrollBarUp()
        {
            ss.scrollbarHeld = false;
            ss.ChangePage(ss.CurrentPage());
        }
    }

    /// <summary>Page dots: the Toggles below it, one per page, the current page's on.</summary>
    public class PaginationManager : MonoBehaviour
    {
        public int CurrentPage { get; private set; }

        public void GoToScreen(int current)
        {
            CurrentPage = current;
            Toggle[] toggles = GetComponentsInChildren<Toggle>();
            for (int i = 0; i < toggles.Length; i++) toggles[i].isOn = i == current;
        }
    }

    /// <summary>A scroll position over dataCount items that ScrollTo moves to an item over time, reporting each step.</summary>
    public class ScrollPositionController : UIBehaviour
    {
        [Serializable]
        public class UpdatePositionEvent : UnityEvent<float> { }
        [Serializable]
        public class ItemSelectedEvent : UnityEvent<int> { }

        public UpdatePositionEvent OnUpdatePosition = new UpdatePositionEvent();
        public ItemSelectedEvent OnItemSelected = new ItemSelectedEvent();

        private int dataCount;
        private float currentScrollPosition;
        private bool autoScrolling;
        private float autoScrollFrom, autoScrollElapsed, autoScrollDuration;
        private int autoScrollTo;

        public void SetDataCount(int dataCount) { this.dataCount = dataCount; }

        public void ScrollTo(int index, float time)
        {
            autoScrollFrom = currentScrollPosition;
            autoScrollTo = Mathf.Clamp(index, 0, dataCount - 1);
            autoScrollDuration = time;
            autoScrollElapsed = 0;
            autoScrolling = true;
        }

        void Update()
        {
            if (!autoScrolling) return;
            autoScrollElapsed += Time.unscaledDeltaTime;
            float t = autoScrollDuration > 0 ? Mathf.Clamp01(autoScrollElapsed / autoScrollDuration) : 1;
            currentScrollPosition = Mathf.Lerp(autoScrollFrom, autoScrollTo, t);
            OnUpdatePosition.Invoke(currentScrollPosition);
            if (t < 1) return;
            autoScrolling = false;
            OnItemSelected.Invoke(autoScrollTo);
        }
    }

    /// <summary>
    /// A ScrollRect inside another: a drag or wheel along an axis it does not scroll goes to the
    /// ScrollRect above it.
    /// </summary>
    public class ScrollRectEx : ScrollRect
    {
        private bool routeToParent;

        ScrollRect parentScrollRect { get { return transform.parent != null ? transform.parent.GetComponentInParent<ScrollRect>() : null; } }

        bool OffAxis(Vector2 delta)
        {
            return (!horizontal && Mathf.Abs(delta.x) > Mathf.Abs(delta.y)) || (!vertical && Mathf.Abs(delta.x) < Mathf.Abs(delta.y));
        }

        /// <summary>A press that may become a drag stops the scrolling.</summary>
        public void OnInitializePotentialDrag(PointerEventData eventData) { velocity = Vector2.zero; }

        public override void OnBeginDrag(PointerEventData eventData)
        {
            routeToParent = OffAxis(eventData.delta) && parentScrollRect != null;
            if (routeToParent) parentScrollRect.OnBeginDrag(eventData);
            else base.OnBeginDrag(eventData);
        }

        public override void OnDrag(PointerEventData eventData)
        {
            if (routeToParent) parentScrollRect.OnDrag(eventData);
            else base.OnDrag(eventData);
        }

        public override void OnEndDrag(PointerEventData eventData)
        {
            if (routeToParent) parentScrollRect.OnEndDrag(eventData);
            else base.OnEndDrag(eventData);
            routeToParent = false;
        }

        public override void OnScroll(PointerEventData eventData)
        {
            if (OffAxis(eventData.scrollDelta) && parentScrollRect != null) parentScrollRect.OnScroll(eventData);
            else base.OnScroll(eventData);
        }
    }

    public static class ScrollRectExtensions
    {
        public static void ScrollToTop(this ScrollRect scrollRect) { scrollRect.normalizedPosition = new Vector2(0, 1); }
        public static void ScrollToBottom(this ScrollRect scrollRect) { scrollRect.normalizedPosition = new Vector2(0, 0); }
    }

    public class ScrollRectLinker : MonoBehaviour
    {
        public bool clamp = true;
    }

    /// <summary>A list whose elements the pointer drags into a new order; ContentLayout holds the elements.</summary>
    public class ReorderableList : MonoBehaviour
    {
        [Serializable]
        public struct ReorderableListEventStruct
        {
            public GameObject DroppedObject;
            public int FromIndex;
            public ReorderableList FromList;
            public bool IsAClone;
            public GameObject SourceObject;
            public int ToIndex;
            public ReorderableList ToList;
        }

        [Serializable]
        public class ReorderableListHandler : UnityEvent<ReorderableListEventStruct> { }

        public LayoutGroup ContentLayout;
        public RectTransform DraggableArea;
        public bool IsDraggable = true;
        public bool CloneDraggedObject;
        public bool IsDropable = true;
        public ReorderableListHandler OnElementDropped = new ReorderableListHandler();
        public ReorderableListHandler OnElementGrabbed = new ReorderableListHandler();
        public ReorderableListHandler OnElementRemoved = new ReorderableListHandler();
        public ReorderableListHandler OnElementAdded = new ReorderableListHandler();

        public RectTransform Content { get { return (RectTransform)ContentLayout.transform; } }

        public void TestReOrderableListTarget(ReorderableListEventStruct item)
        {
            Debug.Log("Event Received");
            Debug.Log("Hello World, is my item a clone? [" + item.IsAClone + "]");
        }
    }

    /// <summary>On a list's content: makes each child an element of the list.</summary>
    public class ReorderableListContent : MonoBehaviour
    {
        private ReorderableList _extList;

        public void Init(ReorderableList extList)
        {
            _extList = extList;
            OnTransformChildrenChanged();
        }

        public void OnTransformChildrenChanged()
        {
            foreach (Transform child in transform)
            {
                ReorderableListElement element = child.GetComponent<ReorderableListElement>();
                if (element == null) element = child.gameObject.AddComponent<ReorderableListElement>();
                element.Init(_extList);
            }
        }
    }

    /// <summary>
    /// An element of a vertical list (first element at the top): dragged, it follows the pointer;
    /// dropped, it takes the place among its siblings that its height falls in.
    /// </summary>
    public class ReorderableListElement : MonoBehaviour, IDragHandler, IBeginDragHandler, IEndDragHandler
    {
        public bool IsGrabbable = true;
        public bool IsTransferable = true;
        public bool isDroppableInSpace;

        private ReorderableList _reorderableList;
        private bool _isDragging;
        private int _fromIndex;

        public void Init(ReorderableList reorderableList) { _reorderableList = reorderableList; }

        public void OnBeginDrag(PointerEventData eventData)
        {
            _isDragging = _reorderableList.IsDraggable && IsGrabbable;
            if (!_isDragging) return;
            _fromIndex = transform.GetSiblingIndex();
            _reorderableList.OnElementGrabbed.Invoke(new ReorderableList.ReorderableListEventStruct
            {
                DroppedObject = gameObject, SourceObject = gameObject, FromList = _reorderableList, FromIndex = _fromIndex,
            });
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (_isDragging) transform.localPosition += new Vector3(eventData.delta.x, eventData.delta.y, 0);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            if (!_isDragging) return;
            _isDragging = false;
            int toIndex = 0;
            foreach (Transform sibling in transform.parent)
                if (sibling != transform && sibling.localPosition.y > transform.localPosition.y) toIndex++;
            transform.SetSiblingIndex(toIndex);
            _reorderableList.OnElementDropped.Invoke(new ReorderableList.ReorderableListEventStruct
            {
                DroppedObject = gameObject, SourceObject = gameObject, FromList = _reorderableList, FromIndex = _fromIndex,
                ToList = _reorderableList, ToIndex = toIndex,
            });
        }
    }

    public class ReorderableListDebug : MonoBehaviour
    {
        public Text DebugLabel;
    }
}
