using System;
using UnityEngine;
using XLua;

/// <summary>
/// Lets a Lua script attach behaviour to a scene object: the script runs in the one shared LuaEnv
/// with its own environment, where self is this behaviour, and its awake, start, update and
/// ondestroy functions run at those engine messages.
/// </summary>
[LuaCallCSharp]
public class LuaBehaviour : MonoBehaviour
{
    public TextAsset luaScript;

    internal static LuaEnv luaEnv = new LuaEnv();
    private static int lastTickFrame = -1;

    private Action luaStart;
    private Action luaUpdate;
    private Action luaOnDestroy;

    private LuaTable scriptEnv;

    void Awake()
    {
        scriptEnv = NewScriptEnv(this);
        luaEnv.DoString(luaScript.text, luaScript.name ?? "LuaBehaviour", scriptEnv);

        Action luaAwake = scriptEnv.Get<Action>("awake");
        luaStart = scriptEnv.Get<Action>("start");
        luaUpdate = scriptEnv.Get<Action>("update");
        luaOnDestroy = scriptEnv.Get<Action>("ondestroy");

        if (luaAwake != null)
        {
            luaAwake();
        }
    }

    /// <summary>
    /// A table whose misses fall through to the globals, so each script keeps its own functions.
    /// </summary>
    internal static LuaTable NewScriptEnv(MonoBehaviour self)
    {
        LuaTable env = luaEnv.NewTable();
        LuaTable meta = luaEnv.NewTable();
        meta.Set("__index", luaEnv.Global);
        env.SetMetaTable(meta);
        meta.Dispose();
        env.Set("self", self);
        return env;
    }

    void Start()
    {
        if (luaStart != null)
        {
            luaStart();
        }
    }

    void Update()
    {
        if (luaUpdate != null)
        {
            luaUpdate();
        }
        if (lastTickFrame != Time.frameCount)
        {
            lastTickFrame = Time.frameCount;
            luaEnv.Tick();
        }
    }

    void OnDestroy()
    {
        if (luaOnDestroy != null)
        {
            luaOnDestroy();
        }
        luaOnDestroy = null;
        luaUpdate = null;
        luaStart = null;
        scriptEnv.Dispose();
    }
}
