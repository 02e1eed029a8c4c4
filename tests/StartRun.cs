using System;
using System.Collections.Generic;
using System.IO;
using LuaFramework;
using UnityEngine;

/// <summary>
/// A start as a new process would make it: the engine reset, the host's paths for a run folder, the
/// start's singletons built again (their constructors read the paths and the build stamp), and the host's scene.
/// </summary>
static class StartRun
{
    public static string NewRunDir() => Path.Combine(Path.GetTempPath(), "starttests", Guid.NewGuid().ToString("N"));

    public static List<string> Launch(string runDir)
    {
        EngineLoop.Reset();
        Host.SetPaths(runDir);
        Activator.CreateInstance(typeof(Util), true);
        LuaLoader.inst = Renew(LuaLoader.inst);
        LuaManager.inst = Renew(LuaManager.inst);
        LuaManager.isStartOk = false;
        GameManager.Inst = Renew(GameManager.Inst);
        var logs = new List<string>();
        Application.logMessageReceived += (text, trace, type) => { lock (logs) logs.Add(text); };
        Host.CreateScene();
        return logs;
    }

    // Reading the current one first runs the type's own initializer before the new one is made.
    static T Renew<T>(T current) => (T)Activator.CreateInstance(typeof(T), true);

    public static bool Started() => Host.RunUntil(() => LuaManager.isStartOk, 30);
}
