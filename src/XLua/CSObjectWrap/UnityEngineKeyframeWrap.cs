/*
 * Lets Lua reach UnityEngine.Keyframe, wrapped into the state by xLua reflection.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class UnityEngineKeyframeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(UnityEngine.Keyframe));
        }
    }
}
