// Stand-in for the DragonBones runtime's live skeleton (DragonBones.Armature, Bone, Slot,
// Constraint, DeformVertices, EventObject, WorldClock, Animation, AnimationState and the timeline
// states). There is no renderer and no playback: a slot shows the entry of its display list at
// displayIndex and hit-tests through the bounding box of its current display data.
using System;
using System.Collections.Generic;

namespace DragonBones
{
    public class Armature
    {
        internal readonly List<Bone> _bones = new List<Bone>();
        readonly List<Slot> _slots = new List<Slot>();

        public Bone GetBone(string name) { return _bones.Find(bone => bone.name == name); }

        public List<Slot> GetSlots() { return _slots; }
    }

    public class Bone
    {
        public readonly Matrix globalTransformMatrix = new Matrix();

        public string name { get { return boneData.name; } }
        public BoneData boneData { get; internal set; }
    }

    public abstract class Slot
    {
        public string displayController;
        public DeformVertices _deformVertices;
        public readonly Matrix globalTransformMatrix = new Matrix();
        bool _transformDirty = true;

        public bool visible { get; set; } = true;
        public int displayIndex { get; set; } = -1;
        public string name { get { return slotData.name; } }
        public List<object> displayList { get; set; } = new List<object>();
        public SlotData slotData { get; internal set; }
        public List<DisplayData> rawDisplayDatas { get; set; } = new List<DisplayData>();
        public object rawDisplay { get; protected set; }
        public object meshDisplay { get; protected set; }
        public Bone parent { get; internal set; }

        /// <summary>The bounding box of the current display data, if it is a bounding-box display.</summary>
        public BoundingBoxData boundingBoxData
        {
            get
            {
                bool shown = displayIndex >= 0 && displayIndex < rawDisplayDatas.Count;
                return shown && rawDisplayDatas[displayIndex] is BoundingBoxDisplayData data ? data.boundingBox : null;
            }
        }

        /// <summary>The entry of the display list at displayIndex; setting it replaces that entry.</summary>
        public object display
        {
            get { return displayIndex >= 0 && displayIndex < displayList.Count ? displayList[displayIndex] : null; }
            set
            {
                if (displayIndex < 0) displayIndex = 0;
                while (displayList.Count <= displayIndex) displayList.Add(null);
                displayList[displayIndex] = value;
            }
        }

        /// <summary>A child armature is shown as the slot's display.</summary>
        public Armature childArmature
        {
            get { return display as Armature; }
            set { display = value; }
        }

        /// <summary>The slot follows its bone: after InvalidUpdate its matrix is taken again from the bone's.</summary>
        public void UpdateTransformAndMatrix()
        {
            if (!_transformDirty) return;
            _transformDirty = false;
            if (parent != null) globalTransformMatrix.CopyFrom(parent.globalTransformMatrix);
        }

        public void InvalidUpdate()
        {
            _transformDirty = true;
        }

        /// <summary>Whether the global point lies in the slot's bounding box.</summary>
        public bool ContainsPoint(float x, float y)
        {
            if (boundingBoxData == null) return false;
            var local = new Point();
            ToLocal().TransformPoint(x, y, local);
            return boundingBoxData.ContainsPoint(local.x, local.y);
        }

        /// <summary>The global segment against the slot's bounding box; the outputs come back in global space.</summary>
        public int IntersectsSegment(float xA, float yA, float xB, float yB,
            Point intersectionPointA = null, Point intersectionPointB = null, Point normalRadians = null)
        {
            if (boundingBoxData == null) return 0;
            Matrix toLocal = ToLocal();
            Point a = new Point(), b = new Point();
            toLocal.TransformPoint(xA, yA, a);
            toLocal.TransformPoint(xB, yB, b);
            int count = boundingBoxData.IntersectsSegment(a.x, a.y, b.x, b.y, intersectionPointA, intersectionPointB, normalRadians);
            if (count <= 0) return count;
            if (intersectionPointA != null) globalTransformMatrix.TransformPoint(intersectionPointA.x, intersectionPointA.y, intersectionPointA);
            if (intersectionPointB != null) globalTransformMatrix.TransformPoint(intersectionPointB.x, intersectionPointB.y, intersectionPointB);
            if (normalRadians != null)
            {
                normalRadians.x = GlobalAngle(normalRadians.x);
                normalRadians.y = GlobalAngle(normalRadians.y);
            }
            return count;
        }

        Matrix ToLocal()
        {
            UpdateTransformAndMatrix();
            return new Matrix().CopyFrom(globalTransformMatrix).Invert();
        }

        float GlobalAngle(float radians)
        {
            var direction = new Point();
            globalTransformMatrix.TransformPoint((float)Math.Cos(radians), (float)Math.Sin(radians), direction, true);
            return (float)Math.Atan2(direction.y, direction.x);
        }
    }

    public class Constraint { }

    public class DeformVertices { }

    public class EventObject { }

    public class WorldClock { }

    public class Animation { }

    public class AnimationState { }

    public class TimelineState { }

    public class ActionTimelineState : TimelineState { }

    public class ZOrderTimelineState : TimelineState { }

    public class BoneTranslateTimelineState : TimelineState { }

    public class BoneRotateTimelineState : TimelineState { }

    public class BoneScaleTimelineState : TimelineState { }

    public class SlotDislayTimelineState : TimelineState { }

    public class SlotColorTimelineState : TimelineState { }

    public class DeformTimelineState : TimelineState { }

    public class IKConstraintTimelineState : TimelineState { }
}
