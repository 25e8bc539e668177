/*
 * Exposes UnityEngine.Vector3 to Lua by handing its type to Utils.ReflectionWrap.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class UnityEngineVector3Wrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(UnityEngine.Vector3));
        }
    }
}
