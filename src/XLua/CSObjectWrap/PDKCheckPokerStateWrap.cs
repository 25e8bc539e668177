using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Scripts reach PDKCheckPokerState through the runtime's reflection binding.
    /// </summary>
    public class PDKCheckPokerStateWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionWrap(L, typeof(PDKCheckPokerState));
        }
    }
}
