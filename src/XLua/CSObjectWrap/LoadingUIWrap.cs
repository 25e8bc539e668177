/*
 * Makes LoadingUI reachable from Lua through xLua's reflection wrapper.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class LoadingUIWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(LoadingUI));
        }
    }
}
