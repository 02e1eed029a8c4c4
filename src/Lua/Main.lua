Main = {}

function Main.Init()
    LuaFramework.Util.Log("Main.Init")
end

function Main.Start()
    local platform = LuaFramework.Util.GetPlatform()
    LuaFramework.Util.SaveToPlayerPrefs("Main.Start", platform)
    LuaFramework.Util.Log("Main.Start on " .. platform)
end

return Main
