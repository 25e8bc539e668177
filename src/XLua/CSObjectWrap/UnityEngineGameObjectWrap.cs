/*
 * Registers UnityEngine.GameObject with the Lua state, its bindings built through xLua reflection.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class UnityEngineGameObjectWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(UnityEngine.GameObject));
        }
    }
}
