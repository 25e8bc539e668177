using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Scripts reach EventDispatcher through the runtime's reflection binding.
    /// </summary>
    public class EventDispatcherWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionWrap(L, typeof(EventDispatcher));
        }
    }
}
