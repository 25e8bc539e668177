/*
 * Registers DragonBones.SlotColorTimelineState with the Lua state given to __Register, using xLua
 * reflection.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DragonBonesSlotColorTimelineStateWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(DragonBones.SlotColorTimelineState));
        }
    }
}
