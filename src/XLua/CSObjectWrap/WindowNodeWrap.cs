/*
 * Makes WindowNode reachable from Lua by passing its type to Utils.ReflectionWrap.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class WindowNodeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(WindowNode));
        }
    }
}
