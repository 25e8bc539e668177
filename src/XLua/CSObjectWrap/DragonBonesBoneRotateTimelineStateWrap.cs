/*
 * Exposes DragonBones.BoneRotateTimelineState to Lua scripts, wrapping the type by reflection in
 * the given state.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DragonBonesBoneRotateTimelineStateWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(DragonBones.BoneRotateTimelineState));
        }
    }
}
