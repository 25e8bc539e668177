/*
 * Exposes DragonBones.BoundingBoxData to Lua by reflecting over it at registration.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DragonBonesBoundingBoxDataWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(DragonBones.BoundingBoxData));
        }
    }
}
