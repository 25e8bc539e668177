using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Scripts reach WindowBase through the runtime's reflection binding.
    /// </summary>
    public class WindowBaseWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionWrap(L, typeof(WindowBase));
        }
    }
}
