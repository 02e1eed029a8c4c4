using LuaInterface;
using UnityEngine;
using Xunit;

public class BinderTests : System.IDisposable {
    readonly LuaState L;

    public BinderTests() {
        EngineLoop.Reset();
        L = new LuaState();
        L.Start();
        LuaBinder.Bind(L);
        ManualWrap.Register(L);
    }

    public void Dispose() => L.Dispose();

    [Fact]
    public void LuaReachesClassesInSeveralModulesAndALuaFunctionServesAsADelegate() {
        var fish = new GameObject("fish").AddComponent<BY_FishAction>();
        object[] r = L.DoString(@"
            local root = UnityEngine.GameObject.New('root')
            local fish = UnityEngine.GameObject.Find('fish')
            fish.transform:SetParent(root.transform)
            local action = fish:GetComponent('BY_FishAction')
            action.mFishId = 12
            VK.BY_NotificationToLua.FishInScreen = System.Action_int(function(id) seen = id end)
            action:InScreen()
            return root.transform.childCount, LuaFramework.Util.Md5('abc'), DG.Tweening.Ease.OutQuad, seen, action.inScreen");
        Assert.Equal(new object[] { 1.0, "900150983cd24fb0d6963f7d28e17f72", DG.Tweening.Ease.OutQuad, 12.0, true }, r);
        Assert.Equal(12, fish.mFishId);
    }
}
