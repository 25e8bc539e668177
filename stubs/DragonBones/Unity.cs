// Stand-in for the DragonBones runtime's Unity side (DragonBones.UnityArmatureComponent,
// UnityCombineMeshs, CombineMeshInfo, MeshBuffer, UnityDragonBonesData, DragonBoneEventDispatcher,
// UnityFactory, UnityFactoryHelper, UnitySlot, UnityUGUIDisplay). There is no renderer: combining
// meshes groups the slots whose meshes would be combined, and the buffers hold no vertices.
// There is no skeleton-file parser either, so the factory holds only the data it is given and builds
// armatures from it.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DragonBones
{
    public class UnityArmatureComponent : MonoBehaviour
    {
        public Armature armature;
    }

    /// <summary>One combined mesh: the slots drawn together.</summary>
    public class CombineMeshInfo
    {
        public readonly List<Slot> slots = new List<Slot>();
    }

    public class MeshBuffer { }

    public class UnityCombineMeshs : MonoBehaviour
    {
        public List<string> slotNames = new List<string>();
        public MeshBuffer[] meshBuffers;
        public bool dirty;

        /// <summary>Combines the slots of the armature on this object: one buffer per group, and the names of the slots combined.</summary>
        public void BeginCombineMesh()
        {
            var combineSlots = new List<CombineMeshInfo>();
            CollectMesh(GetComponent<UnityArmatureComponent>().armature, combineSlots);
            slotNames = combineSlots.SelectMany(info => info.slots).Select(slot => slot.name).ToList();
            meshBuffers = combineSlots.Select(info => new MeshBuffer()).ToArray();
            dirty = false;
        }

        /// <summary>Adds a group of the armature's own slots; a child armature's slots form groups of their own.</summary>
        public void CollectMesh(Armature armature, List<CombineMeshInfo> combineSlots)
        {
            var info = new CombineMeshInfo();
            foreach (Slot slot in armature.GetSlots())
            {
                if (slot.childArmature != null) CollectMesh(slot.childArmature, combineSlots);
                else info.slots.Add(slot);
            }
            if (info.slots.Count > 0) combineSlots.Add(info);
        }
    }

    public class UnityDragonBonesData : Object
    {
        public class TextureAtlas { }

        public string dataName;
        public TextAsset dragonBonesJSON;
        public TextureAtlas[] textureAtlas;

        public void RemoveFromFactory(bool disposeData = true)
        {
            UnityFactory.factory.RemoveDragonBonesData(dataName, disposeData);
        }
    }

    public class DragonBoneEventDispatcher : MonoBehaviour { }

    public class UnityFactory
    {
        public static readonly UnityFactory factory = new UnityFactory();

        readonly Dictionary<string, DragonBonesData> _dragonBonesDataMap = new Dictionary<string, DragonBonesData>();

        public void AddDragonBonesData(DragonBonesData data, string name)
        {
            _dragonBonesDataMap[name] = data;
        }

        /// <summary>
        /// Builds the named armature of the named data: a bone for each BoneData, and a slot for each
        /// SlotData on its parent bone, showing the first of the default skin's displays for it. Null when either is not found.
        /// </summary>
        public Armature BuildArmature(string armatureName, string dragonBonesName)
        {
            ArmatureData data = _dragonBonesDataMap.TryGetValue(dragonBonesName, out DragonBonesData dragonBonesData) ? dragonBonesData.GetArmature(armatureName) : null;
            if (data == null) return null;
            var armature = new Armature();
            armature._bones.AddRange(data.sortedBones.Select(boneData => new Bone { boneData = boneData }));
            foreach (SlotData slotData in data.sortedSlots)
            {
                List<DisplayData> displays = null;
                if (data.defaultSkin != null) data.defaultSkin.displays.TryGetValue(slotData.name, out displays);
                Bone parent = armature._bones.Find(bone => bone.boneData == slotData.parent);
                armature.GetSlots().Add(new UnitySlot { slotData = slotData, parent = parent, rawDisplayDatas = displays ?? new List<DisplayData>(), displayIndex = displays != null ? 0 : -1 });
            }
            return armature;
        }

        /// <summary>Drops the named data; with no object pool here, disposing it is dropping it.</summary>
        public void RemoveDragonBonesData(string name, bool disposeData = true)
        {
            _dragonBonesDataMap.Remove(name);
        }
    }

    public static class UnityFactoryHelper { }

    public class UnitySlot : Slot { }

    public class UnityUGUIDisplay : UnityEngine.UI.MaskableGraphic { }
}
