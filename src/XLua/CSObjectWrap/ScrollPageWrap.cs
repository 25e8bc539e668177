/*
 * Lets Lua reach ScrollPage, registered in the given state via xLua reflection.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ScrollPageWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(ScrollPage));
        }
    }
}
