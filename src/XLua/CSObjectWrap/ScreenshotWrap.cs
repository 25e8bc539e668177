using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Scripts reach Screenshot through the runtime's reflection binding.
    /// </summary>
    public class ScreenshotWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionWrap(L, typeof(Screenshot));
        }
    }
}
