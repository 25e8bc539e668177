// Stand-in for the UnityEngine.UI.Extensions library's primitives (UIPrimitiveBase, UICircle, the
// line renderers, polygons and graphs, UILineConnector): graphics whose shape is set from
// properties. There is no renderer, so only the members that the project's code calls, holding the
// shape; a primitive the project names but never calls is declared with no members.
namespace UnityEngine.UI.Extensions
{
    public class UIPrimitiveBase : MaskableGraphic { }

    /// <summary>A ring Thickness wide in Segments segments, filled FillPercent of the way round (or a disc when Fill).</summary>
    public class UICircle : UIPrimitiveBase
    {
        public int FillPercent { get; set; } = 100;
        public bool Fill { get; set; } = true;
        public float Thickness { get; set; } = 5;
        public int Segments { get; set; } = 360;
        public bool FixedToSegments { get; set; }
    }

    /// <summary>A line through Points, LineThickness wide, textured over uvRect.</summary>
    public class UILineTextureRenderer : UIPrimitiveBase
    {
        public Rect uvRect = new Rect(0f, 0f, 1f, 1f);
        public Vector2[] Points;
        public Vector2 Margin;
        public float LineThickness = 2;
        public bool UseMargins;
        public bool relativeSize;

        public Vector3 RotatePointAroundPivot(Vector3 point, Vector3 pivot, Vector3 angles)
        {
            return Quaternion.Euler(angles) * (point - pivot) + pivot;
        }
    }

    public class UILineRenderer : UIPrimitiveBase { }
    public class UIGridRenderer : UILineRenderer { }
    public class UICornerCut : UIPrimitiveBase { }
    public class UIPolygon : UIPrimitiveBase { }
    public class DiamondGraph : UIPrimitiveBase { }

    public class UILineConnector : MonoBehaviour
    {
        public RectTransform[] transforms;
    }
}
