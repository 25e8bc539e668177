/*
 * Drives the JPush manager from Lua scripts run through LuaStart and checks what a Lua listener on
 * EventDispatcher receives. Run puts a prefix before each script. The prefix binds short names,
 * appends each JSON string dispatched for one event to the global table got, and removes the
 * listener in ondestroy so it does not outlive the run. Scripts poll got in update and leave
 * results in globals that the C# side reads from the returned environment.
 */
using UnityEngine;
using XLua;
using Xunit;

public class JPushTests
{
    /// <summary>
    /// eventName is spliced into a single-quoted Lua literal, so it must not contain a quote;
    /// maxFrames is handed to LuaStart as the frame cap.
    /// </summary>
    static LuaTable Run(string eventName, string script, int maxFrames)
    {
        return LuaStart.Run(@"
            local M, D, J, EVENT = CS.JPushManager, CS.EventDispatcher.Instance, CS.JPush.JsonHelper, '" + eventName + @"'
            got = {}
            local function listener(json) got[#got + 1] = json end
            D:AddEventListener(EVENT, listener)
            function ondestroy() D:RemoveEventListener(EVENT, listener) end
            " + script, maxFrames);
    }

    [Fact]
    public void TagAnswersReachALuaListenerAndPushStopsAndResumes()
    {
        // The answers are expected in call order: got[2] answers the first GetAllTags and got[4]
        // the one after DeleteTags. '%b[]' captures the balanced JSON array after "tags", and the
        // script quits once four answers are in.
        LuaTable env = Run("OnJPushTagOperateResult", @"
            function start()
                M.Init('JPushReceiver')
                M.SetTags(1, {'a', 'b'})
                M.GetAllTags(1)
                M.DeleteTags(2, {'a'})
                M.GetAllTags(3)
                M.StopPush()
                stopped = M.IsPushStopped()
                M.ResumePush()
                resumed = M.IsPushStopped()
                local back = J.FromJson2(J.ToJson2({'x', 'y z', 'q""'}))
                roundTrip = back.Length .. back[0] .. back[1] .. back[2]
            end
            function update()
                if #got < 4 then return end
                local tags = J.FromJson2(got[2]:match('""tags"":(%b[])'))
                all = tags.Length .. tags[0] .. tags[1]
                left = J.FromJson2(got[4]:match('""tags"":(%b[])'))[0]
                CS.UnityEngine.Application.Quit()
            end", 10);
        // update builds this from the array length followed by its elements, so 2, a, b gives
        // "2ab".
        Assert.Equal("2ab", env.Get<string>("all"));
        Assert.Equal("b", env.Get<string>("left"));
        Assert.True(env.Get<bool>("stopped"));
        Assert.False(env.Get<bool>("resumed"));
        // The leading 3 is the array length; the embedded quote and space must survive ToJson2 and
        // FromJson2 unchanged.
        Assert.Equal("3xy zq\"", env.Get<string>("roundTrip"));
    }

    [Fact]
    public void LocalNotificationIsDeliveredOnceAtItsTimeAndNotAfterRemoval()
    {
        // The test expects the immediate 'now' first, then 'due' about 2 s in, then the dated one
        // about 3 s in. 200 frames at the default 1/60 s frame time cover about 3.3 s.
        LuaTable env = Run("OnReceiveNotification", @"
            function start()
                M.Init('JPushReceiver')
                M.AddLocalNotification(7, 'due', 'c', 2, 0, 'x')
                M.AddLocalNotification(8, 'removed', 'c', 2, 0, 'y')
                M.RemoveLocalNotification(8)
                M.SetLocalNotification(0, 'key', 9, 'now')
                M.SendLocalNotification('key')
                local t = os.date('*t', os.time() + 3)
                M.AddLocalNotificationByDate(10, 'dated', 'c', t.year, t.month, t.day, t.hour, t.min, t.sec, 0, 'z')
            end
            function update()
                if #got == 1 and not dueAt then firstTitle = got[1]:match('""title"":""(%a+)""') end
                if #got == 2 and not dueAt then dueAt = CS.UnityEngine.Time.unscaledTime end
                if #got == 3 and not datedAt then datedAt = CS.UnityEngine.Time.unscaledTime end
                count = #got
                secondTitle = got[2] and got[2]:match('""title"":""(%a+)""')
            end", 200);
        Assert.Equal("now", env.Get<string>("firstTitle"));
        Assert.Equal("due", env.Get<string>("secondTitle"));
        // dueAt is the unscaled time of the first frame on which a second notification was seen,
        // so the 0.1 s window allows a few 1/60 s frames of lag.
        Assert.InRange(env.Get<float>("dueAt"), 2f, 2.1f);
        Assert.InRange(env.Get<float>("datedAt"), 3f, 3.1f);
        // A count of 3 shows that id 8, removed before its time, did not arrive during the run.
        Assert.Equal(3, env.Get<int>("count"));
    }
}
