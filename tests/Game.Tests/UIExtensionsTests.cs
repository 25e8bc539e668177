using UnityEngine.UI.Extensions;
using XLua;
using Xunit;

public class UIExtensionsTests
{
    [Fact]
    public void ScriptDrivesExtensionComponentsThroughTheirWraps()
    {

        LuaTable env = LuaStart.Run(@"
            local ext = CS.UnityEngine.UI.Extensions
            local go = CS.UnityEngine.GameObject()
            local button = go:AddComponent(typeof(ext.CooldownButton))
            button.CooldownTimeout = 2
            button.CooldownActive = true

            local outline = go:AddComponent(typeof(ext.NicerOutline))
            defaultAlpha = outline.effectColor.a
            outline.effectColor = CS.UnityEngine.Color(1, 0.5, 0, 1)
            outline.effectDistance = CS.UnityEngine.Vector2(2, -3)
            local c, d = outline.effectColor, outline.effectDistance
            color = string.format('%g %g %g %g', c.r, c.g, c.b, c.a)
            distance = string.format('%g %g', d.x, d.y)

            local circle = go:AddComponent(typeof(ext.UICircle))
            circle.FillPercent = 40
            fill = circle.FillPercent

            local function rect(width, parent)
                local t = CS.UnityEngine.GameObject('rect', typeof(CS.UnityEngine.RectTransform)).transform
                t.sizeDelta = CS.UnityEngine.Vector2(width, 100)
                if parent then t:SetParent(parent, false) end
                return t
            end
            local view = rect(100)
            local scroll = view.gameObject:AddComponent(typeof(CS.UnityEngine.UI.ScrollRect))
            scroll.content = rect(300, view)
            for i = 1, 3 do rect(100, scroll.content) end
            scroll.horizontalScrollbar = CS.UnityEngine.GameObject():AddComponent(typeof(CS.UnityEngine.UI.Scrollbar))
            view.gameObject:AddComponent(typeof(ext.HorizontalScrollSnap))
            scroll.normalizedPosition = CS.UnityEngine.Vector2(0.4, 0)

            function update()
                -- this update runs before the button's: at frame 31 the button has counted 30 frames
                if CS.UnityEngine.Time.frameCount == 31 then
                    remaining = button.CooldownPercentRemaining
                    inEffect = button.CooldownInEffect
                    local helper = scroll.horizontalScrollbar:GetComponent(typeof(ext.ScrollSnapScrollbarHelper))
                    helper:OnPointerDown(nil)
                    helper:OnPointerUp(nil)
                    snapped = scroll.normalizedPosition.x
                    CS.UnityEngine.Application.Quit()
                end
            end", 60);

        Assert.Equal(75, env.Get<int>("remaining"));
        Assert.True(env.Get<bool>("inEffect"));
        Assert.Equal(0.5, env.Get<double>("defaultAlpha"));
        Assert.Equal("1 0.5 0 1", env.Get<string>("color"));
        Assert.Equal("2 -3", env.Get<string>("distance"));
        Assert.Equal(40, env.Get<int>("fill"));
        Assert.Equal(0.5, env.Get<double>("snapped"), 4);
    }
}
