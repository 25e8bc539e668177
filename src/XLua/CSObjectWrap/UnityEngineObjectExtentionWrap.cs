/*
 * Binds UnityEngineObjectExtention into the Lua state through xLua's reflection-based
 * registration.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class UnityEngineObjectExtentionWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(UnityEngineObjectExtention));
        }
    }
}
