using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Scripts reach LoadingUI through the runtime's reflection binding.
    /// </summary>
    public class LoadingUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionWrap(L, typeof(LoadingUI));
        }
    }
}
