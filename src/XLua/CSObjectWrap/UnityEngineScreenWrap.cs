/*
 * Registers UnityEngine.Screen with the Lua state L through Utils.ReflectionWrap, with no
 * per-member bindings.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class UnityEngineScreenWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(UnityEngine.Screen));
        }
    }
}
