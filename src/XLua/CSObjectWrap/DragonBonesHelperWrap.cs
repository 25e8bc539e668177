/*
 * Registers DragonBones.Helper with Lua through xLua's reflection wrapper.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DragonBonesHelperWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(DragonBones.Helper));
        }
    }
}
