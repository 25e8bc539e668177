using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Scripts reach BaseNodeType through the runtime's reflection binding.
    /// </summary>
    public class BaseNodeTypeWrap
    {
        public static void __Register(System.IntPtr L)
        {
            Utils.ReflectionWrap(L, typeof(BaseNodeType));
        }
    }
}
