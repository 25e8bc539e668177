using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Scripts reach LoadingDataUI through the runtime's reflection binding.
    /// </summary>
    public class LoadingDataUIWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionWrap(L, typeof(LoadingDataUI));
        }
    }
}
