/*
 * Checks that CS.TileSystem resolves to the same type as typeof. It also checks that a Lua table
 * with MoveNext and Reset, passed to StartCoroutine, is stepped once per frame until MoveNext
 * returns false.
 */
using XLua;
using Xunit;

public class RegisterTests
{
    [Fact]
    public void GeneratedWrapsJoinTheEnvAndLuaIteratorsRunAsCoroutines()
    {
        LuaTable env = LuaStart.Run(@"
            wrapped = CS.TileSystem.UnderlyingSystemType == typeof(CS.TileSystem)
            seen = ''
            local iter = {
                MoveNext = function(t) seen = seen .. CS.UnityEngine.Time.frameCount return #seen < 3 end,
                Reset = function(t) end,
            }
            function start() self:StartCoroutine(iter) end
            function update() frames = (frames or 0) + 1 end", 5);
        Assert.True(env.Get<bool>("wrapped"));
        // MoveNext records frames 1, 2 and 3 and returns false on the third, while update still
        // runs on all five frames.
        Assert.Equal("123", env.Get<string>("seen"));
        Assert.Equal(5, env.Get<int>("frames"));
    }
}
