/*
 * Tests that Lua code, once LuaBinder.Bind and ManualWrap.Register have run on a fresh LuaState,
 * can reach C# classes in several namespaces. They also check that a Lua function can serve as a
 * delegate, an event handler or a callback, that changes to value types stick, and that bundle
 * assets and file bytes can be read from Lua. The constructor resets EngineLoop and builds the
 * state for each test, and Dispose frees it. Tests that depend on animation or movement advance
 * frames with EngineLoop.Run before they read Lua globals back. Bundles are built in memory as zip
 * archives and registered under a name that later Lua calls look up.
 */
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
            fish:AddComponent(typeof(UnityEngine.UI.Text)).text = 'fish'

            action.mFishId = 12
            VK.BY_NotificationToLua.FishInScreen = System.Action_int(function(id) seen = id end)
            action:InScreen()
            return root.transform.childCount, LuaFramework.Util.Md5('abc'), DG.Tweening.Ease.OutQuad, seen, action.inScreen");
        // Lua numbers come back as doubles, so childCount 1 becomes 1.0 and the id 12 becomes
        // 12.0, while the enum keeps its type. The hash is the standard MD5 of "abc" in lowercase
        // hex. seen is 12 only if InScreen passed mFishId to the delegate that Lua assigned.
        Assert.Equal(new object[] { 1.0, "900150983cd24fb0d6963f7d28e17f72", DG.Tweening.Ease.OutQuad, 12.0, true }, r);
        // The field set from Lua lands on the same C# component instance.
        Assert.Equal(12, fish.mFishId);
        Assert.Equal("fish", fish.GetComponent<UnityEngine.UI.Text>().text);
    }

    [Fact]
    public void LuaAddsAndRemovesAHandlerOfACSharpEvent() {
        new GameObject("skeleton").AddComponent<Spine.Unity.SkeletonGraphic>();
        L.DoString(@"
            local state = UnityEngine.GameObject.Find('skeleton'):GetComponent('SkeletonGraphic').AnimationState
            done = 0
            function onComplete(s, track) done = done + 1 end
            state.Complete = state.Complete + onComplete
            state:SetAnimation(0, 'win', false)
            function stop() state.Complete = state.Complete - onComplete state:SetAnimation(0, 'win', false) end");
        // Seventy frames are expected to be enough for the non-looping 'win' animation to finish
        // and raise Complete once.
        EngineLoop.Run(70);
        Assert.Equal(1.0, L.DoString("return done")[0]);
        L.DoString("stop()");
        EngineLoop.Run(70);
        // After stop() removes the handler and replays the animation, the count must stay at 1.
        Assert.Equal(1.0, L.DoString("return done")[0]);
        // Assigning a function to the event directly is refused, because only += and -= may touch
        // it.
        Assert.Contains("left hand side of += or -=", Assert.Throws<LuaException>(() => L.DoString("UnityEngine.GameObject.Find('skeleton'):GetComponent('SkeletonGraphic').AnimationState.Complete = onComplete")).Message);
    }

    [Fact]
    public void AValueTypeChangedFromLuaKeepsTheChange() {
        // r starts as (0, 0, 10, 10). Setting x to 5 and width to 2 gives xMax = 5 + 2 = 7, and
        // the returned r must hold both edits.
        object[] r = L.DoString("local r = UnityEngine.Rect.New(0, 0, 10, 10) r.x = 5 r.width = 2 return r.x, r.xMax, r");
        Assert.Equal(new object[] { 5.0, 7.0, new Rect(5, 0, 2, 10) }, r);
    }

    [Fact]
    public void ALuaFunctionGoesToTheLuaFunctionOverload() {
        // The LuaFunction overload keeps f itself in luaFunc and leaves csFunc null.
        Assert.Equal(new object[] { true, null }, L.DoString("local f = function() end local m = MessageFunc.New(f) return m.luaFunc == f, m.csFunc"));
    }

    [Fact]
    public void LuaShootsASlotBulletWithACallback() {
        var bullet = new GameObject("bullet").AddComponent<BELBENEX_Bullet>();
        // The Lua table {x, y, z} is passed where the target position is expected, and the
        // function is the hit callback.
        L.DoString("UnityEngine.GameObject.Find('bullet'):GetComponent('BELBENEX_Bullet'):Shoot({x = 10, y = 0, z = 0}, 0.5, function() hit = true end)");
        EngineLoop.Run(40);
        Assert.Equal(true, L.DoString("return hit")[0]);
        // Once the shot ends, the bullet sits exactly at the target in local space.
        Assert.Equal(new Vector3(10, 0, 0), bullet.transform.localPosition);
    }

    /// <summary>
    /// The using blocks close the entry and then the archive before ToArray, so the bytes form a
    /// complete zip. leaveOpen keeps data usable after the archive is disposed.
    /// </summary>
    static void TextBundle(string bundle, string entry, string text) {
        var data = new System.IO.MemoryStream();
        using (var zip = new System.IO.Compression.ZipArchive(data, System.IO.Compression.ZipArchiveMode.Create, true))
            using (var w = new System.IO.StreamWriter(zip.CreateEntry(entry).Open())) w.Write(text);
        LuaFramework.ResourceManager.AddBundle(bundle, AssetBundle.LoadFromMemory(data.ToArray()));
    }

    [Fact]
    public void EachLuaBinderLineReachesItsClassUnderTheNameItGives() {
        TextBundle("binder_names", "rules.txt", "odds=3");
        // GetComponent with BY_ScratchImage must return the very HP_ScratchImage just added
        // (rawequal), with the rate set from Lua. The asset is found by its entry name without the
        // .txt extension.
        object[] r = L.DoString(@"
            local go = UnityEngine.GameObject.New('card')
            go:SetActive(false)
            local card = go:AddComponent(typeof(HP_ScratchImage))
            card.scrapeRate = 95
            local found = go:GetComponent(typeof(BY_ScratchImage))
            return rawequal(found, card), found.scrapeRate, DGS_ResMgr.LoadTextAsset('binder_names', 'rules').name");
        Assert.Equal(new object[] { true, 95.0, "rules" }, r);
    }

    [Fact]
    public void LuaReadsABundlesTextWithTostringAndWritesBackTheBytesItRead() {
        TextBundle("binder_text", "table.txt", "id,name\n1,shark");
        string from = System.IO.Path.GetTempFileName(), to = from + ".copy";
        // Byte 255 is never valid in UTF-8, so an exact copy shows the bytes crossed Lua as bytes
        // rather than as decoded text.
        System.IO.File.WriteAllBytes(from, new byte[] { 0, 255, 7 });
        object[] r = L.DoString($@"
            local asset = LuaFramework.ResourceManager.LoadAsset('binder_text', 'table')
            LuaFramework.Util.WriteBytes('{to}', LuaFramework.Util.ReadBytes('{from}'))
            return asset.name, tostring(asset)");
        // name drops the extension, and tostring on the text asset gives its full content.
        Assert.Equal(new object[] { "table", "id,name\n1,shark" }, r);
        Assert.Equal(new byte[] { 0, 255, 7 }, System.IO.File.ReadAllBytes(to));
    }
}
