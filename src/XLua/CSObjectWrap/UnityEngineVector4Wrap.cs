/*
 * Exposes UnityEngine.Vector4 to Lua by handing its type to Utils.ReflectionWrap.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class UnityEngineVector4Wrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(UnityEngine.Vector4));
        }
    }
}
