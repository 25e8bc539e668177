/*
 * __Register makes ScrollPagePoint reachable from Lua by wrapping it through reflection.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ScrollPagePointWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(ScrollPagePoint));
        }
    }
}
