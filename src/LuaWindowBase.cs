using System;
using UnityEngine;
using XLua;

/// <summary>
/// Lets a Lua script drive a window: the script runs in LuaBehaviour's shared LuaEnv with its own
/// environment, where self is this window, and its refreshwindowdata(data), windowopened and
/// windowclosed functions run at those window messages.
/// </summary>
[LuaCallCSharp]
public class LuaWindowBase : WindowBase
{
    public TextAsset luaScript;

    private Action<object> luaRefreshWindowData;
    private Action luaWindowOpened;
    private Action luaWindowClosed;

    private LuaTable scriptEnv;

    void Awake()
    {
        scriptEnv = LuaBehaviour.NewScriptEnv(this);
        LuaBehaviour.luaEnv.DoString(luaScript.text, luaScript.name ?? "LuaWindowBase", scriptEnv);

        luaRefreshWindowData = scriptEnv.Get<Action<object>>("refreshwindowdata");
        luaWindowOpened = scriptEnv.Get<Action>("windowopened");
        luaWindowClosed = scriptEnv.Get<Action>("windowclosed");
    }

    public override void RefreshWindowData(object windowData)
    {
        base.RefreshWindowData(windowData);
        if (luaRefreshWindowData != null)
        {
            luaRefreshWindowData(windowData);
        }
    }

    protected override void WindowOpened()
    {
        base.WindowOpened();
        if (luaWindowOpened != null)
        {
            luaWindowOpened();
        }
    }

    protected override void WindowClosed()
    {
        base.WindowClosed();
        if (luaWindowClosed != null)
        {
            luaWindowClosed();
        }
    }

    void OnDestroy()
    {
        luaRefreshWindowData = null;
        luaWindowOpened = null;
        luaWindowClosed = null;
        scriptEnv.Dispose();
    }
}
