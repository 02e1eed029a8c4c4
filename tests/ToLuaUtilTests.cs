using Xunit;

public partial class ToLuaTests {
    [Fact]
    public void CsReachesAClassThatHasNoWrap() {
        ManualWrap.Register(lua);
        object[] r = lua.DoString(@"local sb = Cs.System_Text_StringBuilder('Lua')
            sb:Append('!')
            return sb:ToString(), Cs.LuaFramework_AppConst.GameFrameRate");
        Assert.Equal(new object[] { "Lua!", 60.0 }, r);
    }

    [Fact]
    public void LuaCallsUtilThroughItsWrap() {
        lua.BeginModule(null);
        lua.BeginModule("LuaFramework");
        LuaFramework_UtilWrap.Register(lua);
        lua.EndModule();
        lua.EndModule();
        object[] r = lua.DoString("return LuaFramework.Util.Md5('abc'), LuaFramework.Util.GetTimeFormat('90001')");
        Assert.Equal(new object[] { "900150983cd24fb0d6963f7d28e17f72", "1天2小时" }, r);
    }
}
