/*
 * Registers DragonBones.Bone with the Lua state through xLua's reflection wrapping.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DragonBonesBoneWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(DragonBones.Bone));
        }
    }
}
