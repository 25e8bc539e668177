/*
 * Registers DragonBones.VerticesData with the Lua state, its bindings built by reflection.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DragonBonesVerticesDataWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(DragonBones.VerticesData));
        }
    }
}
