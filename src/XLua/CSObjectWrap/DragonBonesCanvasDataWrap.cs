/*
 * Makes DragonBones.CanvasData reachable from Lua scripts through xLua's reflection-based wrapper.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DragonBonesCanvasDataWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(DragonBones.CanvasData));
        }
    }
}
