using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Scripts reach WindowManager through the runtime's reflection binding.
    /// </summary>
    public class WindowManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionWrap(L, typeof(WindowManager));
        }
    }
}
