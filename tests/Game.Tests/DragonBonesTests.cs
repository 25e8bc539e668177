/*
 * Runs one Lua script through LuaStart that uses DragonBones types from script: matrix transforms,
 * a rectangle hit test, bone lookup, an armature built through the factory whose slot carries a
 * bounding box, mesh combining, and removal of data from the factory. The script leaves its
 * results in globals, and the asserts read them back from the returned environment.
 */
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

            local body = CS.DragonBones.BoneData()
            body.name = 'body'
            armature:AddBone(body)
            for i, name in ipairs({'hand', 'sleeve', 'chest'}) do
                local slot = CS.DragonBones.SlotData()
                slot.name, slot.parent = name, i < 3 and bone or body
                armature:AddSlot(slot)
            end
            local display = CS.DragonBones.BoundingBoxDisplayData()
            display.boundingBox = box
            local skin = CS.DragonBones.SkinData()
            skin.name = 'default'
            skin.displays:Add('sleeve', {display})
            armature:AddSkin(skin)
            armature.name = 'hero'
            local file = CS.DragonBones.DragonBonesData()
            file:AddArmature(armature)
            local factory = CS.DragonBones.UnityFactory.factory
            factory:AddDragonBonesData(file, 'heroes')
            local built = factory:BuildArmature('hero', 'heroes')
            local sleeve = built:GetSlots()[1]
            sleeveBone = sleeve.parent.name
            atRest = sleeve:ContainsPoint(4, 1)
            built:GetBone('arm').globalTransformMatrix.tx = 20
            sleeve:InvalidUpdate()
            sleeve:UpdateTransformAndMatrix()
            followsBone = sleeve:ContainsPoint(24, 1) and not sleeve:ContainsPoint(4, 1)

            local go = CS.UnityEngine.GameObject()
            go:AddComponent(typeof(CS.DragonBones.UnityArmatureComponent)).armature = built
            local combine = go:AddComponent(typeof(CS.DragonBones.UnityCombineMeshs))
            combine:BeginCombineMesh()
            combined = table.concat({combine.slotNames[0], combine.slotNames[1], combine.slotNames[2]}, ' ')
            local unityData = CS.DragonBones.UnityDragonBonesData()
            unityData.dataName = 'heroes'
            unityData:RemoveFromFactory()
            removed = factory:BuildArmature('hero', 'heroes')
            CS.UnityEngine.Application.Quit()");
        // With a=2, b=1, c=-1, d=3, tx=5 and ty=-7, the point (1,2) maps to x = 2·1 − 1·2 + 5 = 5
        // and y = 1·1 + 3·2 − 7 = 0.
        Assert.Equal(5.0, env.Get<double>("mappedX"));
        Assert.Equal(0.0, env.Get<double>("mappedY"));
        // Transforming by the matrix concatenated with its inverse must bring (3,4) back, compared
        // to four decimals to allow for rounding.
        Assert.Equal(3.0, env.Get<double>("backX"), 4);
        Assert.Equal(4.0, env.Get<double>("backY"), 4);
        // A 10 by 4 box that holds (4,1) but not (6,0) spans x from -5 to 5, so it is centred on
        // the origin.
        Assert.True(env.Get<bool>("holds"));
        Assert.False(env.Get<bool>("misses"));
        Assert.Equal("arm", env.Get<string>("boneName"));
        Assert.Null(env.Get<object>("missing"));
        // The slot loop parents hand and sleeve to the arm bone and chest to body, and only sleeve
        // gets the bounding box display; GetSlots()[1] picks sleeve by zero-based index.
        Assert.Equal("arm", env.Get<string>("sleeveBone"));
        // Setting the arm bone's global tx to 20 and refreshing the slot moves its box, so (24,1)
        // now hits and (4,1) no longer does.
        Assert.True(env.Get<bool>("atRest") && env.Get<bool>("followsBone"));
        // The combined slot names come back in the order the slots were added to the armature.
        Assert.Equal("hand sleeve chest", env.Get<string>("combined"));
        // After RemoveFromFactory for 'heroes', building 'hero' from that data yields nil.
        Assert.Null(env.Get<object>("removed"));
    }
}
