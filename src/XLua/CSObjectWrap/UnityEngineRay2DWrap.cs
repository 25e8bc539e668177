/*
 * Lets Lua use UnityEngine.Ray2D, registered in the state by xLua reflection.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class UnityEngineRay2DWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(UnityEngine.Ray2D));
        }
    }
}
