/*
 * Lets Lua use OnButtonPressed by reflection-wrapping the type into the given state.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class OnButtonPressedWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(OnButtonPressed));
        }
    }
}
