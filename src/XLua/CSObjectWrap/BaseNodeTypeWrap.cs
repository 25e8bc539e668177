/*
 * Registers the BaseNodeType type with a Lua state using xLua's reflection-based wrapping.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class BaseNodeTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(BaseNodeType));
        }
    }
}
