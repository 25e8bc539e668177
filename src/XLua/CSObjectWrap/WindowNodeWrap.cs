using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Scripts reach WindowNode through the runtime's reflection binding.
    /// </summary>
    public class WindowNodeWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionWrap(L, typeof(WindowNode));
        }
    }
}
