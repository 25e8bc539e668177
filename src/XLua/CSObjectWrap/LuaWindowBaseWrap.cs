using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Scripts reach LuaWindowBase through the runtime's reflection binding.
    /// </summary>
    public class LuaWindowBaseWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionWrap(L, typeof(LuaWindowBase));
        }
    }
}
