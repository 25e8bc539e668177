/*
 * Registers UnityEngine.Time with the Lua state L through Utils.ReflectionWrap, with no per-member
 * bindings.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class UnityEngineTimeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(UnityEngine.Time));
        }
    }
}
