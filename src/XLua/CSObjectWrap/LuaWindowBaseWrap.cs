/*
 * Exposes LuaWindowBase to Lua scripts, its bindings built by xLua reflection.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class LuaWindowBaseWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(LuaWindowBase));
        }
    }
}
