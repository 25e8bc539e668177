/*
 * Binds PlatformBridge into the Lua state through xLua's reflection-based registration.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class PlatformBridgeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(PlatformBridge));
        }
    }
}
