using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Until LuaBinder compiles, the wraps are registered in LuaBinder's module layout by hand.
public class BinderTests : System.IDisposable {
    readonly LuaState L;

    public BinderTests() {
        EngineLoop.Reset();
        L = new LuaState();
        L.Start();
        L.BeginModule(null);
        BELBENEX_NumberManagerWrap.Register(L);
        L.BeginModule("UnityEngine");
        UnityEngine_ComponentWrap.Register(L);
        UnityEngine_BehaviourWrap.Register(L);
        UnityEngine_MonoBehaviourWrap.Register(L);
        UnityEngine_GameObjectWrap.Register(L);
        UnityEngine_TransformWrap.Register(L);
        L.BeginModule("UI");
        UnityEngine_UI_TextWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.BeginModule("DG");
        L.BeginModule("Tweening");
        DG_Tweening_EaseWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
    }

    public void Dispose() => L.Dispose();

    [Fact]
    public void LuaReachesEngineGameAndTweenTypesThroughTheGeneratedWraps() {
        var score = new GameObject("score");
        score.AddComponent<Text>();
        score.AddComponent<BELBENEX_NumberManager>();
        object[] r = L.DoString(@"
            local root = UnityEngine.GameObject.New('root')
            local score = UnityEngine.GameObject.Find('score')
            score.transform:SetParent(root.transform)
            local nm = score:GetComponent('BELBENEX_NumberManager')
            nm._useSplit = false
            nm.text = '42'
            return root.transform.childCount, score:GetComponent('Text').text, DG.Tweening.Ease.OutQuad");
        Assert.Equal(1L, System.Convert.ToInt64(r[0]));
        Assert.Equal("42", r[1]);
        Assert.Equal(DG.Tweening.Ease.OutQuad, r[2]);
    }
}
