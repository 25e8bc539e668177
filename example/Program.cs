// The host's part of the start: builds the scene object that carries LuaBehaviour with the script
// named on the command line, then runs frames in real time until the script calls
// CS.UnityEngine.Application.Quit() or the frame cap (second argument, 600 by default) is hit.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using UnityEngine;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- path/to/script.lua [frames]");
            return 2;
        }
        int maxFrames = args.Length > 1 ? int.Parse(args[1]) : 600;

        var go = new GameObject("LuaBehaviour");
        go.SetActive(false);
        var behaviour = go.AddComponent<LuaBehaviour>();
        behaviour.luaScript = new TextAsset(File.ReadAllText(args[0])) { name = Path.GetFileName(args[0]) };
        go.SetActive(true);

        var clock = Stopwatch.StartNew();
        for (int frame = 1; frame <= maxFrames && !Application.isQuitting; frame++)
        {
            PlayerLoop.RunFrame();
            int wait = (int)(frame * PlayerLoop.FrameTime * 1000 - clock.ElapsedMilliseconds);
            if (wait > 0 && !Application.isQuitting)
            {
                Thread.Sleep(wait);
            }
        }
        return 0;
    }
}
