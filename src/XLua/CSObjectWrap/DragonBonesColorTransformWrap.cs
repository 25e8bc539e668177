/*
 * Registers DragonBones.ColorTransform for Lua, with xLua building its bindings by reflection.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DragonBonesColorTransformWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(DragonBones.ColorTransform));
        }
    }
}
