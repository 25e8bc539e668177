using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Scripts reach ScrollPageLoop through the runtime's reflection binding.
    /// </summary>
    public class ScrollPageLoopWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionWrap(L, typeof(ScrollPageLoop));
        }
    }
}
