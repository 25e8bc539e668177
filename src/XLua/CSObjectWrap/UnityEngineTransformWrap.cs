/*
 * Registers UnityEngine.Transform with the Lua state L through Utils.ReflectionWrap, with no
 * per-member bindings here.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class UnityEngineTransformWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(UnityEngine.Transform));
        }
    }
}
