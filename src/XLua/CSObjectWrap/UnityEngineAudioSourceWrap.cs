/*
 * Lets Lua use UnityEngine.AudioSource by reflection-wrapping that type into the passed state.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class UnityEngineAudioSourceWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(UnityEngine.AudioSource));
        }
    }
}
