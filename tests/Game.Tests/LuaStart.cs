using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using XLua;

/// <summary>
/// Runs a script the way the game starts one: a new scene, a scene object with LuaBehaviour and the
/// script, and frames until the script quits or maxFrames have run. Returns the script's
/// environment; an exception logged during the run fails the call.
/// </summary>
static class LuaStart
{
    public static LuaTable Run(string script, int maxFrames = 10)
    {
        PlayerLoop.Reset();
        TextWriter console = Console.Error;
        var errors = new StringWriter();
        Console.SetError(errors);
        LuaBehaviour behaviour;
        try
        {
            var go = new GameObject("LuaBehaviour");
            go.SetActive(false);
            behaviour = go.AddComponent<LuaBehaviour>();
            behaviour.luaScript = new TextAsset(script) { name = "test.lua" };
            go.SetActive(true);
            for (int i = 0; i < maxFrames && !Application.isQuitting; i++)
            {
                PlayerLoop.RunFrame();
            }
        }
        finally
        {
            Console.SetError(console);
        }
        if (errors.ToString().Contains("Exception:"))
        {
            throw new Exception(errors.ToString());
        }
        return (LuaTable)typeof(LuaBehaviour).GetField("scriptEnv", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(behaviour);
    }
}
