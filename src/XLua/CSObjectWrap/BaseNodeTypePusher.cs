using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// The pusher xLua generates for BaseNodeType, which WindowNodeInitParamWrap's NodeType getter calls.
    /// </summary>
    public static class BaseNodeTypePusher
    {
        public static void PushBaseNodeType(this ObjectTranslator translator, System.IntPtr L, BaseNodeType val)
        {
            translator.PushAny(L, val);
        }
    }
}
