using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using LuaFramework;
using UnityEngine;

/// <summary>
/// The engine's part of the start: the run's paths, the start scene's objects, and the frames.
/// </summary>
public static class Host
{
    /// <summary>
    /// Streaming assets are the resources shipped beside the program; the device's storage is runDir.
    /// </summary>
    public static void SetPaths(string runDir)
    {
        Directory.CreateDirectory(runDir);
        Application.streamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        Application.persistentDataPath = runDir;
        Application.dataPath = runDir;
    }

    /// <summary>
    /// As the start scene holds them: lanch, and the inactive Main and GameManager objects it activates after the splash.
    /// </summary>
    public static lanch CreateScene()
    {
        GameObject main = new GameObject("Main");
        main.SetActive(false);
        main.AddComponent<LuaFramework.Main>();
        GameObject gameManager = new GameObject("GameManager");
        gameManager.SetActive(false);
        GameObject mainPic = new GameObject("MainPic");
        mainPic.SetActive(false);
        lanch start = new GameObject("lanch").AddComponent<lanch>();
        start.Main = main;
        start.GameManager = gameManager;
        start.MainPic = mainPic;
        start.FadeBg = new GameObject("FadeBg");
        return start;
    }

    /// <summary>
    /// Runs frames at the engine's frame rate until done() or the time is up.
    /// </summary>
    public static bool RunUntil(Func<bool> done, double seconds)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!done())
        {
            if (clock.Elapsed.TotalSeconds > seconds)
                return false;
            EngineLoop.Step();
            Thread.Sleep((int)(EngineLoop.FrameTime * 1000));
        }
        return true;
    }

    static int Main(string[] args)
    {
        SetPaths(args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "run"));
        CreateScene();
        if (!RunUntil(() => LuaManager.isStartOk, 30))
        {
            Console.Error.WriteLine("The start did not finish.");
            return 1;
        }
        EngineLoop.Run(10);
        return 0;
    }
}
