/*
 * Exposes DragonBones.IKConstraintTimelineState to Lua scripts, registering the type through xLua
 * reflection.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DragonBonesIKConstraintTimelineStateWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(DragonBones.IKConstraintTimelineState));
        }
    }
}
