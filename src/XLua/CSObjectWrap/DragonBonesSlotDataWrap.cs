/*
 * Exposes DragonBones.SlotData to Lua through xLua's reflection-based registration.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DragonBonesSlotDataWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(DragonBones.SlotData));
        }
    }
}
