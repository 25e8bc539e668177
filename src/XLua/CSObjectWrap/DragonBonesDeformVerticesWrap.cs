/*
 * Lets Lua scripts reach DragonBones.DeformVertices; xLua wraps the type by reflection on
 * registration.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DragonBonesDeformVerticesWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(DragonBones.DeformVertices));
        }
    }
}
