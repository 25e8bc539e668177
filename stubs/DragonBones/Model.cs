// Stand-in for the DragonBones runtime's parsed data (DragonBones.ArmatureData, BoneData, SlotData,
// SkinData, the display data kinds and the rest of the model): plain holders of what a parsed
// skeleton file would fill in. There is no parser; data is built by adding to it.
using System.Collections.Generic;
using System.Linq;

namespace DragonBones
{
    public enum ArmatureType
    {
        Armature = 0,
        MovieClip = 1,
        Stage = 2
    }

    public class ArmatureData
    {
        public ArmatureType type = ArmatureType.Armature;
        public uint frameRate;
        public uint cacheFrameRate;
        public float scale = 1.0f;
        public string name;
        public readonly Rectangle aabb = new Rectangle();
        public readonly List<string> animationNames = new List<string>();
        public readonly List<BoneData> sortedBones = new List<BoneData>();
        public readonly List<SlotData> sortedSlots = new List<SlotData>();
        public readonly List<ActionData> defaultActions = new List<ActionData>();
        public readonly List<ActionData> actions = new List<ActionData>();
        public readonly Dictionary<string, BoneData> bones = new Dictionary<string, BoneData>();
        public readonly Dictionary<string, SlotData> slots = new Dictionary<string, SlotData>();
        public readonly Dictionary<string, ConstraintData> constraints = new Dictionary<string, ConstraintData>();
        public readonly Dictionary<string, SkinData> skins = new Dictionary<string, SkinData>();
        public readonly Dictionary<string, AnimationData> animations = new Dictionary<string, AnimationData>();
        public SkinData defaultSkin;
        public AnimationData defaultAnimation;
        public CanvasData canvas;
        public UserData userData;
        public DragonBonesData parent;

        /// <summary>Cached frames: per frame the matrix (a, b, c, d, tx, ty), then the transform (x, y, skew, rotation, scaleX, scaleY).</summary>
        readonly List<float> _cachedFrames = new List<float>();

        /// <summary>Orders sortedBones so that every bone comes after its parent.</summary>
        public void SortBones()
        {
            var pending = new List<BoneData>(sortedBones);
            sortedBones.Clear();
            while (pending.Count > 0)
            {
                BoneData bone = pending.First(b => b.parent == null || !pending.Contains(b.parent));
                pending.Remove(bone);
                sortedBones.Add(bone);
            }
        }

        /// <summary>Sets the rate frames are cached at; once set, it stays.</summary>
        public void CacheFrames(uint frameRate)
        {
            // Here only the rate is stored, while DragonBones' own CacheFrames also has each of
            // the armature's animations cache its frames at that rate.
            if (cacheFrameRate > 0) return;
            cacheFrameRate = frameRate;
        }

        /// <summary>Stores one frame and answers its index, for GetCacheFrame.</summary>
        public int SetCacheFrame(Matrix globalTransformMatrix, Transform transform)
        {
            int index = _cachedFrames.Count;
            Matrix m = globalTransformMatrix;
            _cachedFrames.AddRange(new[] { m.a, m.b, m.c, m.d, m.tx, m.ty,
                transform.x, transform.y, transform.skew, transform.rotation, transform.scaleX, transform.scaleY });
            return index;
        }

        /// <summary>Reads the frame stored at cacheFrameIndex back into the matrix and the transform.</summary>
        public void GetCacheFrame(Matrix globalTransformMatrix, Transform transform, int cacheFrameIndex)
        {
            globalTransformMatrix.CopyFromArray(_cachedFrames, cacheFrameIndex);
            int i = cacheFrameIndex + 6;
            transform.x = _cachedFrames[i];
            transform.y = _cachedFrames[i + 1];
            transform.skew = _cachedFrames[i + 2];
            transform.rotation = _cachedFrames[i + 3];
            transform.scaleX = _cachedFrames[i + 4];
            transform.scaleY = _cachedFrames[i + 5];
        }

        public void AddBone(BoneData value)
        {
            bones[value.name] = value;
            sortedBones.Add(value);
        }

        public void AddSlot(SlotData value)
        {
            slots[value.name] = value;
            sortedSlots.Add(value);
        }

        public void AddConstraint(ConstraintData value)
        {
            constraints[value.name] = value;
        }

        /// <summary>The first skin added is the default one.</summary>
        public void AddSkin(SkinData value)
        {
            skins[value.name] = value;
            if (defaultSkin == null) defaultSkin = value;
        }

        /// <summary>The first animation added is the default one.</summary>
        public void AddAnimation(AnimationData value)
        {
            animations[value.name] = value;
            animationNames.Add(value.name);
            if (defaultAnimation == null) defaultAnimation = value;
        }

        public BoneData GetBone(string name)
        {
            return bones.TryGetValue(name, out BoneData value) ? value : null;
        }

        public SlotData GetSlot(string name)
        {
            return slots.TryGetValue(name, out SlotData value) ? value : null;
        }

        public ConstraintData GetConstraint(string name)
        {
            return constraints.TryGetValue(name, out ConstraintData value) ? value : null;
        }

        public SkinData GetSkin(string name)
        {
            return skins.TryGetValue(name, out SkinData value) ? value : null;
        }

        public MeshDisplayData GetMesh(string skinName, string slotName, string meshName)
        {
            SkinData skin = GetSkin(skinName);
            return skin == null ? null : skin.GetDisplay(slotName, meshName) as MeshDisplayData;
        }

        public AnimationData GetAnimation(string name)
        {
            return animations.TryGetValue(name, out AnimationData value) ? value : null;
        }
    }

    public class BoneData
    {
        public string name;
        public BoneData parent;
    }

    public class SurfaceData : BoneData { }

    public class SlotData
    {
        public string name;
        public BoneData parent;
    }

    public class ConstraintData
    {
        public string name;
    }

    public class IKConstraintData : ConstraintData { }

    public class SkinData
    {
        public string name;
        /// <summary>The display data of each slot, by slot name.</summary>
        public readonly Dictionary<string, List<DisplayData>> displays = new Dictionary<string, List<DisplayData>>();

        public DisplayData GetDisplay(string slotName, string displayName)
        {
            return displays.TryGetValue(slotName, out List<DisplayData> list) ? list.Find(d => d.name == displayName) : null;
        }
    }

    public class AnimationData
    {
        public string name;
    }

    public class DisplayData
    {
        public string name;
    }

    public class ImageDisplayData : DisplayData
    {
        public readonly Point pivot = new Point();
        public TextureData texture;
    }

    public class ArmatureDisplayData : DisplayData { }

    public class MeshDisplayData : DisplayData { }

    public class BoundingBoxDisplayData : DisplayData
    {
        public BoundingBoxData boundingBox;
    }

    public class PathDisplayData : DisplayData { }

    public class TextureData { }

    public class TimelineData { }

    public class AnimationConfig { }

    public class CanvasData { }

    public class VerticesData { }

    public class WeightData { }

    /// <summary>The data of one skeleton file: its armatures by name.</summary>
    public class DragonBonesData
    {
        public readonly Dictionary<string, ArmatureData> armatures = new Dictionary<string, ArmatureData>();

        public void AddArmature(ArmatureData value)
        {
            value.parent = this;
            armatures[value.name] = value;
        }

        public ArmatureData GetArmature(string armatureName)
        {
            return armatures.TryGetValue(armatureName, out ArmatureData value) ? value : null;
        }
    }

    public class TextureAtlasData { }

    public class UserData { }

    public class ActionData { }
}
