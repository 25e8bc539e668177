/*
 * __Register binds DragonBones.SurfaceData into a Lua state through xLua reflection.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DragonBonesSurfaceDataWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(DragonBones.SurfaceData));
        }
    }
}
