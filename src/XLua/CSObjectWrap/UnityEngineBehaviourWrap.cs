/*
 * Exposes UnityEngine.Behaviour to Lua through reflection when xLua calls __Register.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class UnityEngineBehaviourWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(UnityEngine.Behaviour));
        }
    }
}
