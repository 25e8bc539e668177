/*
 * Makes WindowManager reachable from Lua by passing its type to Utils.ReflectionWrap.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class WindowManagerWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(WindowManager));
        }
    }
}
