// Stand-in for the UnityEngine.UI.Extensions library's utilities (the Circle and CableCurve
// shapes, UISelectableExtension, and the helpers and extension-method holders). Only the members
// that the project's code calls, doing the plain thing their names say; a utility the project names
// but never calls is declared with no members.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI.Extensions
{
    /// <summary>An ellipse of half-axes X and Y walked in Steps steps round a full turn, clockwise from the top.</summary>
    public class Circle
    {
        [SerializeField] private float xAxis;
        [SerializeField] private float yAxis;
        [SerializeField] private int steps;

        public Circle(float radius) : this(radius, radius, 1) { }
        public Circle(float radius, int steps) : this(radius, radius, steps) { }
        public Circle(float xAxis, float yAxis) : this(xAxis, yAxis, 10) { }
        public Circle(float xAxis, float yAxis, int steps)
        {
            this.xAxis = xAxis;
            this.yAxis = yAxis;
            this.steps = steps;
        }

        public float X { get { return xAxis; } set { xAxis = value; } }
        public float Y { get { return yAxis; } set { yAxis = value; } }
        public int Steps { get { return steps; } set { steps = value; } }

        /// <summary>The point at step t, that is at the angle t * 360 / Steps degrees.</summary>
        public Vector2 Evaluate(float t)
        {
            float angle = Mathf.Deg2Rad * 360f / steps * t;
            return new Vector2(Mathf.Sin(angle) * xAxis, Mathf.Cos(angle) * yAxis);
        }

        public void Evaluate(float t, out Vector2 eval) { eval = Evaluate(t); }
    }

    /// <summary>
    /// A cable hung from start to end: Points gives steps points along it, sagging (as a parabola)
    /// by slack at its middle; they are worked out again after any change, or when regenPoints is set.
    /// </summary>
    [Serializable]
    public class CableCurve
    {
        [SerializeField] private Vector2 m_start = Vector2.zero;
        [SerializeField] private Vector2 m_end = Vector2.one;
        [SerializeField] private float m_slack = 0.5f;
        [SerializeField] private int m_steps = 20;
        [SerializeField] private bool m_regen = true;
        private Vector2[] points;

        public CableCurve() { }
        public CableCurve(Vector2[] inputPoints)
        {
            start = inputPoints[0];
            end = inputPoints[1];
        }
        public CableCurve(CableCurve v)
        {
            start = v.start;
            end = v.end;
            slack = v.slack;
            steps = v.steps;
        }

        public bool regenPoints { get { return m_regen; } set { m_regen = value; } }
        public Vector2 start { get { return m_start; } set { m_start = value; m_regen = true; } }
        public Vector2 end { get { return m_end; } set { m_end = value; m_regen = true; } }
        public float slack { get { return m_slack; } set { m_slack = value; m_regen = true; } }
        public int steps { get { return m_steps; } set { m_steps = value; m_regen = true; } }
        public Vector2 midPoint { get { return PointAt(0.5f); } }

        public Vector2[] Points()
        {
            if (!m_regen && points != null) return points;
            points = new Vector2[m_steps];
            for (int i = 0; i < m_steps; i++) points[i] = PointAt(m_steps > 1 ? (float)i / (m_steps - 1) : 0);
            m_regen = false;
            return points;
        }

        Vector2 PointAt(float t)
        {
            return new Vector2(m_start.x + (m_end.x - m_start.x) * t, m_start.y + (m_end.y - m_start.y) * t - m_slack * 4 * t * (1 - t));
        }
    }

    /// <summary>Raises OnButtonPress and OnButtonRelease with the pointer's button, and OnButtonHeld each frame between.</summary>
    public class UISelectableExtension : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        [Serializable]
        public class UIButtonEvent : UnityEvent<PointerEventData.InputButton> { }

        public UIButtonEvent OnButtonPress = new UIButtonEvent();
        public UIButtonEvent OnButtonRelease = new UIButtonEvent();
        public UIButtonEvent OnButtonHeld = new UIButtonEvent();

        private bool _pressed;
        private PointerEventData.InputButton _heldButton;

        public void OnPointerDown(PointerEventData eventData)
        {
            OnButtonPress.Invoke(eventData.button);
            _pressed = true;
            _heldButton = eventData.button;
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            OnButtonRelease.Invoke(eventData.button);
            _pressed = false;
        }

        void Update()
        {
            if (_pressed) OnButtonHeld.Invoke(_heldButton);
        }

        public void TestClicked() { Debug.Log("Control Clicked"); }
        public void TestPressed() { Debug.Log("Control Pressed"); }
        public void TestReleased() { Debug.Log("Control Released"); }
        public void TestHold() { Debug.Log("Control Held"); }
    }

    public class BezierPath { }
    public static class CLZF2 { }
    public static class UIExtensionMethods { }
    public static class RectTransformExtension { }
    public class UIHighlightable : MonoBehaviour { }
    public class SelectableScaler : MonoBehaviour { }
    public class UI_TweenScale : MonoBehaviour { }
    public class TabNavigationHelper : MonoBehaviour { }
    public struct Vector3_Array2D { }
}
