/*
 * Each test resets the engine loop, makes its own started LuaState and registers only the wraps it
 * needs, and Dispose releases that state after the test. The tests then pass values across the
 * boundary in both directions and check what arrives on the other side. They cover callbacks from
 * components into Lua, wrapped field setters and their type checks, and require through the
 * LuaLoader's search paths and bundles. They also cover delegates built from Lua functions, the Cs
 * table, arrays from wraps, destroyed Unity objects and number-to-string conversion.
 */
using LuaInterface;
using UnityEngine;
using Xunit;

public class ToLuaTests : System.IDisposable {
    readonly LuaState lua;

    public ToLuaTests() {
        EngineLoop.Reset();
        lua = new LuaState();
        lua.Start();
    }

    public void Dispose() => lua.Dispose();

    [Fact]
    public void LuaCallbackHandsItsTransformAndStateToTheLuaFunction() {
        var cb = new GameObject("button").AddComponent<LuaCallback>();
        // Lua keeps both arguments in a global table so C# can read them back afterwards;
        // Assert.Same then checks that the transform returns as the very same object.
        lua.DoString("function onCallback(t, state) seen = { t, state } end");
        cb.func = lua.GetFunction("onCallback");
        cb.Call("pressed");
        object[] seen = lua.DoString("return seen[1], seen[2]");
        Assert.Same(cb.transform, seen[0]);
        Assert.Equal("pressed", seen[1]);
    }

    [Fact]
    public void LuaSetsAComponentFieldThroughItsWrapAndAWrongTypeIsALuaError() {
        var plane = new GameObject("plane").AddComponent<HP_PlaneBaseAction>();
        lua.BeginModule(null);
        HP_PlaneBaseActionWrap.Register(lua);
        lua.EndModule();
        // The first assignment runs inside a coroutine; pcall catches the string assignment so the
        // function still returns, giving the field's value, ok as false, the error text, and
        // whether Register put HP_PlaneBaseAction into the globals.
        lua.DoString(@"function steer(p)
            coroutine.wrap(function() p.ControllInput = true end)()
            local ok, err = pcall(function() p.ControllInput = 'yes' end)
            return p.ControllInput, ok, err, HP_PlaneBaseAction ~= nil
        end");
        object[] r = lua.GetFunction("steer").Call(plane);
        Assert.True(plane.ControllInput);
        Assert.Equal(new object[] { true, false }, r[..2]);
        Assert.Contains("boolean expected, got string", (string)r[2]);
        Assert.Equal(true, r[3]);
    }

    [Fact]
    public void RequireFindsScriptsThroughTheLuaLoader() {
        // Builds a temp folder holding LoaderMain.lua at the top and util.lua under game, so the
        // dotted name 'game.util' must map onto the subfolder.
        string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "toluatests");
        System.IO.Directory.CreateDirectory(System.IO.Path.Combine(dir, "game"));
        System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "LoaderMain.lua"), "local u = require('game.util') return { Init = function() return u.twice(21) end }");
        System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "game", "util.lua"), "return { twice = function(n) return n * 2 end }");
        LuaFramework.LuaLoader.inst.AddSearchPath(dir);
        // AddSearchPath affects require in this state because the loader instance is the object
        // that LuaFileUtils.Instance returns.
        Assert.Same(LuaFramework.LuaLoader.inst, LuaFileUtils.Instance);
        // Init returns twice(21), and 21 * 2 = 42 comes back as a Lua number, so C# sees the
        // double 42.0.
        Assert.Equal(42.0, lua.DoString("local Main = require('LoaderMain') return Main.Init()")[0]);
        Assert.Contains("no file 'Missing'", Assert.Throws<LuaException>(() => lua.DoString("require('Missing')")).Message);
    }

    [Fact]
    public void RequireReadsScriptsFromTheLuaBundlesAddedToTheLoader() {
        string zip = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "toluatests_lua_net.u3d");
        // ZipFile.Open in Create mode fails on an existing file, so any archive left by an earlier
        // run is deleted first.
        System.IO.File.Delete(zip);
        using (var archive = System.IO.Compression.ZipFile.Open(zip, System.IO.Compression.ZipArchiveMode.Create))
        using (var w = new System.IO.StreamWriter(archive.CreateEntry("proto.lua.bytes").Open()))
            w.Write("return { port = 5001 }");
        LuaFramework.LuaLoader.inst.AddSearchBundle("lua_net", AssetBundle.LoadFromFile(zip), false);
        // The test expects require('net.proto') to resolve to the entry proto.lua.bytes inside the
        // bundle that was added under the name lua_net.
        Assert.Equal(5001.0, lua.DoString("return require('net.proto').port")[0]);
    }

    [Fact]
    public void DelegateFactoryTurnsALuaFunctionIntoADelegateThatCallsIt() {
        lua.DoString("function onValue(n, flag) got = { n, flag } end");
        // Calling the delegate passes 7 and true into Lua; the Lua integer comes back as the
        // double 7.0.
        var d = (System.Action<int, bool>)DelegateFactory.CreateDelegate(typeof(System.Action<int, bool>), lua.GetFunction("onValue"));
        d(7, true);
        Assert.Equal(new object[] { 7.0, true }, lua.DoString("return got[1], got[2]"));
    }

    [Fact]
    public void CsReachesAClassThatHasNoWrap() {
        // Cs names a type by its full name with dots written as underscores; calling the entry
        // constructs an object, and reading a member reads a static field.
        ManualWrap.Register(lua);
        object[] r = lua.DoString(@"local sb = Cs.System_Text_StringBuilder('Lua')
            sb:Append('!')
            return sb:ToString(), Cs.LuaFramework_AppConst.GameFrameRate");
        Assert.Equal(new object[] { "Lua!", 60.0 }, r);
    }

    [Fact]
    public void LuaCallsUtilThroughItsWrap() {
        // Nested BeginModule calls place Util inside a LuaFramework table, and each BeginModule
        // needs its own matching EndModule.
        lua.BeginModule(null);
        lua.BeginModule("LuaFramework");
        LuaFramework_UtilWrap.Register(lua);
        lua.EndModule();
        lua.EndModule();
        object[] r = lua.DoString("return LuaFramework.Util.Md5('abc'), LuaFramework.Util.GetTimeFormat('90001'), LuaFramework.Util.Md5_GB('中文')");
        // The first expected value is the standard MD5 digest of 'abc'.
        Assert.Equal(new object[] { "900150983cd24fb0d6963f7d28e17f72", "1天2小时", "bcce109775e8e1972e9f5fcda3e12895" }, r);
    }

    [Fact]
    public void AHandlerReleasedByADestroyedListenerIsNotCalledInPlaceOfAnotherFunction() {
        LuaBinder.Bind(lua);
        new GameObject("a").AddComponent<SELDAVEX_PointerEventListener>();
        new GameObject("b").AddComponent<SELDAVEX_PointerEventListener>();
        // Listeners a and b share one Lua function as their onClick.
        lua.DoString(@"function onClick() clicks = (clicks or 0) + 1 end
            UnityEngine.GameObject.Find('a'):GetComponent('SELDAVEX_PointerEventListener').onClick = onClick
            UnityEngine.GameObject.Find('b'):GetComponent('SELDAVEX_PointerEventListener').onClick = onClick");
        Object.Destroy(GameObject.Find("a"));
        // Destroy only takes effect at the end of a frame, so one step lets a's teardown run
        // before c gets its new function.
        EngineLoop.Step();
        lua.DoString("UnityEngine.GameObject.New('c'):AddComponent(typeof(DGS_PointerEventListener)).onClick = function() other = true end");
        // Setting onClick from Lua left a SELDAVEX_OnClickFunc on b; calling it directly raises a
        // LuaException, and c's function must not run, so other stays nil.
        Assert.Throws<LuaException>(() => GameObject.Find("b").GetComponent<SELDAVEX_OnClickFunc>().OnPointerClick(new UnityEngine.EventSystems.PointerEventData(null)));
        Assert.Null(lua.DoString("return other")[0]);
    }

    [Fact]
    public void ArraysFromWrapsHaveLengthAndZeroBasedIndexing() {
        LuaBinder.Bind(lua);
        var root = new GameObject("root");
        new GameObject("child").transform.SetParent(root.transform);
        // GetComponentsInChildren includes the root, so Length is 2 and the zero-based ts[1] is
        // the child; ts[2] is out of range, and the extra parentheses keep only pcall's false.
        object[] r = lua.DoString(@"local ts = UnityEngine.GameObject.Find('root'):GetComponentsInChildren(typeof(UnityEngine.Transform))
            return ts.Length, ts[1].name, (pcall(function() return ts[2] end))");
        Assert.Equal(new object[] { 2.0, "child", false }, r);
    }

    [Fact]
    public void ADestroyedUnityObjectPassedAsAnArgumentIsALuaError() {
        LuaBinder.Bind(lua);
        var parent = new GameObject("parent");
        var child = new GameObject("child");
        lua.DoString("function keep(p) kept = p end");
        // The Lua global kept still holds parent's transform after Destroy, and one step completes
        // the destruction.
        lua.GetFunction("keep").Call(parent.transform);
        Object.Destroy(parent);
        EngineLoop.Step();
        object[] r = lua.DoString("return pcall(function() UnityEngine.GameObject.Find('child').transform:SetParent(kept) end)");
        Assert.Equal(false, r[0]);
        // The dead transform reaches C# as nil, so SetParent's argument check fails with this
        // message.
        Assert.Contains("UnityEngine.Transform expected, got nil", (string)r[1]);
    }

    [Fact]
    public void AWholeFloatReadAsAStringHasNoDecimalPoint() {
        LuaBinder.Bind(lua);
        var go = new GameObject("go");
        // Lua division yields the floats 5.0 and 0.25, and writing them into string properties
        // gives "5" for the whole value.
        lua.DoString("local go = UnityEngine.GameObject.Find('go') go.name = 10 / 2 go.tag = 1 / 4");
        Assert.Equal(("5", "0.25"), (go.name, go.tag));
    }
}
