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
        lua.DoString("function onCallback(t, state) seen = { t, state } end");
        cb.func = lua.GetFunction("onCallback");
        cb.Call("pressed");
        object[] seen = lua.DoString("return seen[1], seen[2]");
        Assert.Same(cb.transform, seen[0]);
        Assert.Equal("pressed", seen[1]);
    }
}
