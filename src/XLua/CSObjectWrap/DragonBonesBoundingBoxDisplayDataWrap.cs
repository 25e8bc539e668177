/*
 * Binds DragonBones.BoundingBoxDisplayData into the Lua state passed to __Register, via xLua
 * reflection.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DragonBonesBoundingBoxDisplayDataWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(DragonBones.BoundingBoxDisplayData));
        }
    }
}
