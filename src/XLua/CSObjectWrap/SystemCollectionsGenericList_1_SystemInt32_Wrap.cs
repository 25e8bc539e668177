/*
 * Exposes the closed generic List<int> to Lua; xLua wraps that exact constructed type by
 * reflection, so other element types are not covered here.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SystemCollectionsGenericList_1_SystemInt32_Wrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(System.Collections.Generic.List<int>));
        }
    }
}
