/*
 * __Register binds UnityEngine.AudioClip into a Lua state using xLua's reflection wrapper.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class UnityEngineAudioClipWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(UnityEngine.AudioClip));
        }
    }
}
