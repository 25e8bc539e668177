/*
 * Lets Lua reach DragonBones.AnimationData; xLua reflects over the type when __Register is called.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DragonBonesAnimationDataWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(DragonBones.AnimationData));
        }
    }
}
