// Stand-in for the DragonBones runtime's Unity side (DragonBones.UnityArmatureComponent,
// UnityCombineMeshs, CombineMeshInfo, MeshBuffer, UnityDragonBonesData, DragonBoneEventDispatcher,
// UnityFactory, UnityFactoryHelper, UnitySlot, UnityUGUIDisplay). There is no renderer: combining
// meshes groups the slots whose meshes would be combined, and the buffers hold no vertices.
// There is no skeleton-file parser either, so the factory holds only the data it is given.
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
