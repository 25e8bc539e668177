// Stand-in for the Unity engine's UI controls that the project and the UI extensions name (UnityEngine.UI.Slider, Scrollbar):
// only the members that the project's code calls, with no rendering.
namespace UnityEngine.UI
{
    public class Slider : Selectable
    {
        public enum Direction { LeftToRight, RightToLeft, BottomToTop, TopToBottom }

        public float value { get; set; }
    }

    public class Scrollbar : Selectable { }
}
