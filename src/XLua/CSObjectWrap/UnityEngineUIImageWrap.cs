/*
 * Makes UnityEngine.UI.Image reachable from Lua by passing its type to Utils.ReflectionWrap.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class UnityEngineUIImageWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(UnityEngine.UI.Image));
        }
    }
}
