/*
 * Makes PageCurl usable from Lua by reflection-wrapping it into the state.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class PageCurlWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(PageCurl));
        }
    }
}
