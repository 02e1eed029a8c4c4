/*
 * Runs the startup path end to end and checks what it leaves behind. Each test gets a fresh run
 * directory from StartRun and launches into it. It then checks the copied index and bundles, the
 * stamp file, the PlayerPrefs entry and the captured log lines. The tests show that a matching
 * stamp keeps existing files, while a differing stamp makes the start copy again. Other tests
 * cover a missing listed bundle, delayed actions driven by EngineLoop, and the account file round
 * trip.
 */
using System.IO;
using LuaFramework;
using UnityEngine;
using Xunit;

public class StartTests
{
    /// <summary>
    /// Expected content of buildtime.txt after a copying start. The missing-bundle test writes it
    /// by hand so that launch takes the prepared data folder as current.
    /// </summary>
    const string Stamp = "2018-08-17 11:22:48";

    [Fact]
    public void AFirstStartCopiesTheIndexAndBundlesStampsThemAndRunsLuaMain()
    {
        string run = StartRun.NewRunDir();
        var logs = StartRun.Launch(run);
        Assert.True(StartRun.Started());
        string data = Path.Combine(run, "Data");
        Assert.Equal(File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "AssetsList.ini")), File.ReadAllText(Path.Combine(data, "AssetsList.ini")));
        Assert.True(File.Exists(Path.Combine(data, "lua.u3d")));
        Assert.Equal(Stamp, File.ReadAllText(Path.Combine(data, "buildtime.txt")));
        Assert.Contains(logs, l => l.EndsWith("[Log]Main.Init"));
        Assert.Equal("UNKNOWN", PlayerPrefs.GetString("Main.Start"));
        Assert.NotNull(Main.Inst.GetComponent<LuaInterface.LuaLooper>());
    }

    [Fact]
    public void ASecondStartFindsTheStampAndThePlayerPrefsAndLoadsWhatIsThereWithoutCopying()
    {
        string run = StartRun.NewRunDir();
        StartRun.Launch(run);
        Assert.True(StartRun.Started());
        string index = Path.Combine(run, "Data", "AssetsList.ini");
        // This appended marker line surviving the second launch shows that the index was not
        // copied over.
        File.AppendAllText(index, "; kept\n");
        var logs = StartRun.Launch(run);
        Assert.Equal("UNKNOWN", Util.GetFromPlayerPrefs("Main.Start"));
        Assert.True(StartRun.Started());
        Assert.EndsWith("; kept\n", File.ReadAllText(index));
        Assert.Contains(logs, l => l.EndsWith("[Log]Main.Start on UNKNOWN"));
    }

    [Fact]
    public void AStaleStampMakesTheStartCopyAgain()
    {
        string run = StartRun.NewRunDir();
        StartRun.Launch(run);
        Assert.True(StartRun.Started());
        string data = Path.Combine(run, "Data");
        // Any text other than Stamp counts as stale, so the next launch must replace both the
        // stamp and the index.
        File.WriteAllText(Path.Combine(data, "buildtime.txt"), "2017-01-01 00:00:00");
        File.AppendAllText(Path.Combine(data, "AssetsList.ini"), "; dropped\n");
        StartRun.Launch(run);
        Assert.True(StartRun.Started());
        Assert.DoesNotContain("; dropped", File.ReadAllText(Path.Combine(data, "AssetsList.ini")));
        Assert.Equal(Stamp, File.ReadAllText(Path.Combine(data, "buildtime.txt")));
    }

    [Fact]
    public void AListedBundleThatIsNotThereIsLoggedAndTheStartGoesOnWithTheOthers()
    {
        string run = StartRun.NewRunDir();
        string data = Path.Combine(run, "Data");
        Directory.CreateDirectory(data);
        // The missing bundle is listed before the real one, so the test checks that failing on the
        // first entry does not stop the second.
        File.WriteAllText(Path.Combine(data, "AssetsList.ini"), "gone.u3d=1\nlua.u3d=1\n");
        File.Copy(Path.Combine(System.AppContext.BaseDirectory, "StreamingAssets", "lua.u3d"), Path.Combine(data, "lua.u3d"));
        File.WriteAllText(Path.Combine(data, "buildtime.txt"), Stamp);
        var logs = StartRun.Launch(run);
        Assert.True(StartRun.Started());
        Assert.Contains(logs, l => l.EndsWith("[Error]ExtractFile no bundle gone.u3d"));
        Assert.Equal("UNKNOWN", PlayerPrefs.GetString("Main.Start"));
    }

    [Fact]
    public void DelayRunRunsItsActionAfterTheTime()
    {
        var logs = StartRun.Launch(StartRun.NewRunDir());
        Assert.True(StartRun.Started(), string.Join("\n", logs));
        bool ran = false, queued = false;
        Main.Inst.DelayRun(1f, () => ran = true);
        Main.Inst.PendingAction(() => Main.Inst.DelayRun(1f, () => queued = true));
        // The checks after 55 and then 65 steps bracket the point where the one-second delay is
        // expected to end. The last check, after 70 steps, shows the pending action ran early
        // enough for its own delay to finish.
        EngineLoop.Run(55);
        Assert.False(ran);
        EngineLoop.Run(10);
        Assert.True(ran);
        EngineLoop.Run(5);
        Assert.True(queued);
    }

    [Fact]
    public void TheAccountFileLoadsTheTextItWasSavedWith()
    {
        string path = Path.Combine(StartRun.NewRunDir(), "UserData", "account.dat");
        Util.SaveAccount(path, "user=张三;pwd=secret");
        // Checks only that the password text does not appear in the file; the encoding itself is
        // left to Util.
        Assert.DoesNotContain("secret", File.ReadAllText(path));
        Assert.Equal("user=张三;pwd=secret", Util.LoadAccount(path));
    }
}
