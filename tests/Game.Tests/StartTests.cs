/*
 * Checks how LuaBehaviour runs a script. Top-level code runs first, then awake, start and update
 * in that order. Calls to C# types, exceptions, delegates and lists pass between Lua and C#.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using Xunit;

public class StartTests
{
    [Fact]
    public void ScriptMessagesRunInOrderAndReachCSharp()
    {
        // "asuuu" is awake, start, then update on frames 1 to 3. Quitting on frame 3 stops
        // LuaStart's loop there, before the 10-frame cap. self is the LuaBehaviour on the object
        // LuaStart names "LuaBehaviour".
        LuaTable env = LuaStart.Run(@"
            calls = ''
            function awake() calls = calls .. 'a' end
            function start() calls = calls .. 's' end
            function update()
                calls = calls .. 'u'
                if CS.UnityEngine.Time.frameCount == 3 then CS.UnityEngine.Application.Quit() end
            end
            max = CS.System.Math.Max(3, 5)
            local sb = CS.System.Text.StringBuilder()
            sb:Append('xy')
            len = sb.Length
            named = self.gameObject.name", 10);
        Assert.Equal("asuuu", env.Get<string>("calls"));
        Assert.Equal(5, env.Get<int>("max"));
        Assert.Equal(2, env.Get<int>("len"));
        Assert.Equal("LuaBehaviour", env.Get<string>("named"));
    }

    [Fact]
    public void ErrorsDelegatesAndListsCrossTheBoundary()
    {
        PlayerLoop.Reset();
        // C# exceptions surface as Lua errors that pcall catches, and the second one's text still
        // names FormatException. Math.Abs with no arguments matches no overload, so that call
        // fails too.
        LuaTable env = LuaStart.Run(@"
            local ok1, e1 = pcall(function() return CS.System.Int32.Parse('x') end)
            local ok2, e2 = pcall(function() return CS.System.Int32.Parse('y') end)
            caught = (not ok1) and (not ok2) and tostring(e2):find('FormatException') ~= nil
            bad = not pcall(function() return CS.System.Math.Abs() end)");
        Assert.True(env.Get<bool>("caught"));
        Assert.True(env.Get<bool>("bad"));

        string got = null;
        List<string> list = null;
        // The delegates are set into the returned environment after the run. DoString with env as
        // its environment calls them, converting the Lua table {'a', 'b'} to a List<string>.
        env.Set("callback", new Action<int, string>((n, s) => got = n + s));
        env.Set("takeList", new Action<List<string>>(l => list = l));
        LuaBehaviour.luaEnv.DoString("callback(7, 'x') takeList({'a', 'b'})", "t", env);
        Assert.Equal("7x", got);
        Assert.Equal(new List<string> { "a", "b" }, list);
    }
}
