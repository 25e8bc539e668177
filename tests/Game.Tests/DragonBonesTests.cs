using XLua;
using Xunit;

public class DragonBonesTests
{
    [Fact]
    public void ScriptsReachSkeletalGeometryAndData()
    {
        LuaTable env = LuaStart.Run(@"
            local m = CS.DragonBones.Matrix()
            m.a, m.b, m.c, m.d, m.tx, m.ty = 2, 1, -1, 3, 5, -7
            local inverse = CS.DragonBones.Matrix():CopyFrom(m):Invert()
            local p = CS.DragonBones.Point()
            m:TransformPoint(1, 2, p)
            mappedX, mappedY = p.x, p.y
            m:Concat(inverse):TransformPoint(3, 4, p)
            backX, backY = p.x, p.y

            local box = CS.DragonBones.RectangleBoundingBoxData()
            box.width, box.height = 10, 4
            holds, misses = box:ContainsPoint(4, 1), box:ContainsPoint(6, 0)

            local armature = CS.DragonBones.ArmatureData()
            local bone = CS.DragonBones.BoneData()
            bone.name = 'arm'
            armature:AddBone(bone)
            boneName = armature:GetBone('arm').name
            missing = armature:GetBone('leg')
            CS.UnityEngine.Application.Quit()");
        Assert.Equal(5.0, env.Get<double>("mappedX"));
        Assert.Equal(0.0, env.Get<double>("mappedY"));
        Assert.Equal(3.0, env.Get<double>("backX"), 4);
        Assert.Equal(4.0, env.Get<double>("backY"), 4);
        Assert.True(env.Get<bool>("holds"));
        Assert.False(env.Get<bool>("misses"));
        Assert.Equal("arm", env.Get<string>("boneName"));
        Assert.Null(env.Get<object>("missing"));
    }
}
