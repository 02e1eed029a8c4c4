/*
 * Exercises the battle, animation, UI, resource and scene components along the paths the Lua
 * scripts use. Each test builds GameObjects in code and calls into them, either directly or
 * through a Lua function run on a fresh LuaState. It then advances the simulated engine with
 * EngineLoop and reads results back as Lua globals, notification callbacks or component state. The
 * constructor resets the loop, binds the wrapped types into Lua, clears the notification fields
 * and creates the main camera that the touch probes cast from. Static helpers build monsters,
 * thrown weapons, scroll flows and asset bundles.
 */
using System.Collections.Generic;
using System.Linq;
using LuaInterface;
using Spine.Unity;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using Z3_Core;

public class BattleTests : System.IDisposable {
    /// <summary>
    /// Each test gets its own Lua state, and Dispose releases it.
    /// </summary>
    readonly LuaState lua;

    public BattleTests() {
        // The loop is reset before anything is created for this test.
        EngineLoop.Reset();
        lua = new LuaState();
        lua.Start();
        LuaBinder.Bind(lua);
        DelegateFactory.Register();
        // The notification fields are static and outlive each test instance, so a callback
        // assigned in an earlier test would otherwise still fire here; SetValue with a null target
        // writes the static value.
        typeof(SELDAVEX_NotificationToLua).GetFields().ToList().ForEach(f => f.SetValue(null, null));
        var main = new GameObject("Main");
        var camera = main.AddComponent<Camera>();
        // The probe tests rotate this camera through SELDAVEX_GlobalMgr.Instance.MainCamera, and
        // the default unrotated camera looks down +z from the origin.
        main.AddComponent<SELDAVEX_GlobalMgr>().MainCamera = camera;
    }

    public void Dispose() => lua.Dispose();

    /// <summary>
    /// Both helpers evaluate "return " plus the text and keep only the first result; Table throws
    /// an InvalidCastException when the chunk does not yield a table.
    /// </summary>
    LuaTable Table(string chunk) => (LuaTable)lua.DoString("return " + chunk)[0];
    object Lua(string expr) => lua.DoString("return " + expr)[0];
    /// <summary>
    /// Rounds to the nearest whole frame count, so a span shorter than half a frame runs no frames
    /// at all, unlike the ceiling used in SlotTests.
    /// </summary>
    static void RunFor(float seconds) => EngineLoop.Run(Mathf.RoundToInt(seconds / EngineLoop.FrameTime));

    /// <summary>
    /// A unit box collider at the given position, plus an Animator with a single "Attack" clip
    /// lasting 2 s, which clip-progress callbacks are measured against.
    /// </summary>
    static DGS_DObjectMonster Monster(string name, int layer, Vector3 position) {
        var go = new GameObject(name, typeof(BoxCollider), typeof(MeshRenderer));
        go.layer = layer;
        go.transform.position = position;
        go.AddComponent<Animator>().runtimeAnimatorController = new RuntimeAnimatorController {
            animationClips = new[] { new AnimationClip { name = "Attack", length = 2f } } };
        return go.AddComponent<DGS_DObjectMonster>();
    }

    // A thrown weapon: a trigger with a kinematic body, as the arrows and bombs are dressed.
    static GameObject Weapon(string name, int layer, LuaTable table) {
        var go = new GameObject(name, typeof(BoxCollider), typeof(Rigidbody)) { layer = layer };
        go.GetComponent<Collider>().isTrigger = true;
        go.GetComponent<Rigidbody>().isKinematic = true;
        // Only a weapon given a table gets a DGS_DCollisionController, and the widget test relies
        // on that difference between the bomb and the rock.
        if (table != null) go.AddComponent<DGS_DCollisionController>().luaObject = table;
        return go;
    }

    /// <summary>
    /// Moves the object and then steps one frame, so physics gets a frame to report any new contact
    /// or separation.
    /// </summary>
    static void FlyTo(GameObject go, Vector3 to) {
        go.transform.position = to;
        EngineLoop.Step();
    }

    [Fact]
    public void ATouchOnTheBossTellsLuaWhichBossWasHitAndWhere() {
        var boss = Monster("boss", DGS_GlobalBase.LayerBoss, new Vector3(0, 0, 10));
        boss.luaObject = Table("{ name = 'dragon' }");
        lua.DoString(@"DGS_NotificationToLua.IsMousePointBossIndexCallback = function(t, p) hit = t.name .. '@' .. p.z end
            function touch(c) c:IsMousePointBossIndex(100) end");
        Input.mousePosition = new Vector3(Screen.width / 2, Screen.height / 2);

        // The call is made from Lua, so the wrapped method and the callback assigned in Lua are
        // both exercised.
        lua.GetFunction("touch").Call(new GameObject("battle").AddComponent<DGS_DBattleController>());

        Assert.Equal("dragon@9.5", Lua("hit"));
    }

    // Each probe reaches only its own layer and keeps the nearest monster on it.
    [Theory]
    [InlineData("boss", 9, "boss:near")]
    [InlineData("boss", 8, "")]
    [InlineData("normal", 8, "normal:near")]
    [InlineData("normal", 9, "")]
    [InlineData("collision", 12, "collision")]
    [InlineData("collision", 8, "")]
    public void ATouchHitsOnlyTheLayerOfItsProbe(string probe, int layer, string expected) {
        var far = Monster("far", layer, Vector3.one * 6);
        var near = Monster("near", layer, Vector3.one * 3);
        SELDAVEX_GlobalMgr.Instance.MainCamera.transform.rotation = Quaternion.LookRotation(Vector3.one);
        far.luaObject = Table("{ name = 'far' }");
        near.luaObject = Table("{ name = 'near' }");
        string got = "";
        // The callbacks are plain C# delegates stored in the static fields; the collision callback
        // gets only a point, so it cannot name the monster.
        SELDAVEX_NotificationToLua.IsMousePointBossIndexCallback = (t, p) => got = "boss:" + t.GetStringField("name");
        SELDAVEX_NotificationToLua.IsMousePointNormalIndexCallback = (t, p) => got = "normal:" + t.GetStringField("name");
        SELDAVEX_NotificationToLua.IsMousePointCollisionIndexCallback = p => got = "collision";
        var battle = new GameObject("battle").AddComponent<DGS_DBattleController>();
        Input.mousePosition = new Vector3(Screen.width / 2, Screen.height / 2);

        if (probe == "boss") battle.IsMousePointBossIndex(100);
        if (probe == "normal") battle.IsMousePointNormalIndex(Vector3.zero, 0.5f, 100);
        if (probe == "collision") battle.IsMousePointCollisionIndex(100);

        Assert.Equal(expected, got);
    }

    [Fact]
    public void AMonsterMovesFlashesWhenHitReportsTheHitAndCallsBackAtItsClipProgress() {
        SELDAVEX_GlobalMgr.Instance.IsCallbackLocal = true;
        var monster = Monster("wolf", DGS_GlobalBase.LayerMonster, Vector3.zero);
        monster.luaObject = Table("{ OnTriggerEnter = function(self, layer, other) hit = layer .. other.name end }");
        // AttackMaterial(1, 0, 0, 0.5) tints the monster red for 0.5 s. The animation callback is
        // set at progress 0.5 of the 2 s "Attack" clip, which is 1 s in. After 0.6 s the tint is
        // back to white but bite is still nil; after another 0.5 s (1.1 s in all) bite is true.
        lua.DoString(@"function act(m) m:SetPosition(1, 2, 3) m:AttackMaterial(1, 0, 0, 0.5)
            m:AddAnimationCallback('attack', function() bite = true end, 0.5) end");

        lua.GetFunction("act").Call(monster);

        Assert.Equal(new Vector3(1, 2, 3), monster.transform.localPosition);
        Assert.Equal(Color.red, monster.renderer.material.color);
        // The sword on layer 13 overlaps the monster at (1,2,3); its OnTriggerEnter receives layer
        // 13 and the sword's table, so hit becomes "13sword".
        FlyTo(Weapon("sword", 13, Table("{ name = 'sword' }")), new Vector3(1, 2, 3));
        Assert.Equal("13sword", Lua("hit"));
        RunFor(0.6f);
        Assert.Equal(Color.white, monster.renderer.material.color);
        Assert.Null(Lua("bite"));
        RunFor(0.5f);
        Assert.Equal(true, Lua("bite"));
    }

    [Fact]
    public void AWeaponReportsItsHitsThroughTheNotificationUntilCleared() {
        // The first contact with the wolf on the monster layer is reported as "arrow8". After
        // Clear, moving away and back gives a second contact that must not be reported.
        var weapon = Weapon("arrow", 13, null).AddComponent<DGS_DObjectWeapon>();
        weapon.luaObject = Table("{ name = 'arrow' }");
        var hits = new List<string>();
        SELDAVEX_NotificationToLua.OnWeaponTriggerEnterCallback = (t, layer) => hits.Add(t.GetStringField("name") + layer);
        Monster("wolf", DGS_GlobalBase.LayerMonster, Vector3.zero);

        FlyTo(weapon.gameObject, Vector3.zero);
        weapon.Clear();
        FlyTo(weapon.gameObject, Vector3.up * 5);
        FlyTo(weapon.gameObject, Vector3.zero);

        Assert.Equal(new[] { "arrow8" }, hits);
    }

    [Fact]
    public void AWidgetReportsOnlyHitsFromCollisionObjectsToItsTable() {
        // The bomb carries a collision controller and its table, while the rock carries neither;
        // only the bomb's layer and name reach the widget's table.
        var widget = new GameObject("barrel", typeof(BoxCollider)).AddComponent<DGS_DObjectWidget>();
        widget.luaObject = Table("{ OnTriggerEnter = function(self, layer, other) hits = (hits or '') .. layer .. other.name end }");

        Weapon("bomb", 14, Table("{ name = 'bomb' }"));
        Weapon("rock", 15, null);
        EngineLoop.Step();

        Assert.Equal("14bomb", Lua("hits"));
    }

    [Fact]
    public void TheBezierPathEndsAtItsEndPoint() {
        // The points are taken at t = 1/4, 2/4, 3/4 and 1, so the start point is left out. For t =
        // 0.25: 2·0.25·0.75·(1,2) + 0.0625·(2,0) = (0.5, 0.75).
        var path = DGS_BezierMgr.GetBeizerList(Vector3.zero, new Vector3(1, 2, 0), new Vector3(2, 0, 0), 4);

        Assert.Equal(new[] { new Vector3(0.5f, 0.75f, 0), new Vector3(1, 1, 0), new Vector3(1.5f, 0.75f, 0), new Vector3(2, 0, 0) }, path);
    }

    /// <summary>
    /// The condition name is the Animator bool that the controller's PlayAnimation sets and
    /// StopAnimation clears.
    /// </summary>
    static SELDAVEX_StateManagerSMB Smb(Animator animator, string condition) {
        var smb = ScriptableObject.CreateInstance<SELDAVEX_StateManagerSMB>();
        smb.conditionName = condition;
        animator.behaviours.Add(smb);
        return smb;
    }

    /// <summary>
    /// Jumps the state to the given normalized time and returns that state info, so the behaviour
    /// callbacks see exactly that progress.
    /// </summary>
    static AnimatorStateInfo At(Animator animator, float normalizedTime) {
        animator.Play("state", 0, normalizedTime);
        return animator.GetCurrentAnimatorStateInfo(0);
    }

    [Fact]
    public void TheAnimatorControllerPlaysAStateAndCallsBackAtItsPointsAndAtItsExit() {
        var go = new GameObject("hero");
        var animator = go.AddComponent<Animator>();
        var smb = Smb(animator, "attack");
        var controller = go.AddComponent<DGS_AnimatorController>();
        var calls = new List<string>();
        lua.DoString("function play(c) c:PlayAnimation('attack', function() strike = true end, 0.5) end");

        lua.GetFunction("play").Call(controller);
        Assert.True(animator.GetBool("attack"));
        smb.OnStateEnter(animator, At(animator, 0f), 0);
        smb.OnStateUpdate(animator, At(animator, 0.4f), 0);
        Assert.Null(Lua("strike"));
        smb.OnStateUpdate(animator, At(animator, 0.6f), 0);
        Assert.Equal(true, Lua("strike"));
        controller.StopAnimation("attack", () => calls.Add("done"), MecanimParam.AniCallExit, false, false);
        Assert.False(animator.GetBool("attack"));
        smb.OnStateExit(animator, At(animator, 1f), 0);

        Assert.Equal(new[] { "done" }, calls);
    }

    // Two visits of the state: enter, updates at 0.3, 0.6 and 1.6, exit; enter, update at 0.6, exit.
    [Theory]
    [InlineData(MecanimParam.AniCallEnter, false, "enter")]
    [InlineData(MecanimParam.AniCallPerFrame, false, "0.3 0.6 1.6 0.6b")]
    [InlineData(MecanimParam.AniCallExit, false, "exit")]
    [InlineData(0.5f, false, "0.6")]
    [InlineData(1.5f, false, "1.6")]
    [InlineData(0.5f, true, "0.6 0.6b")]
    [InlineData(MecanimParam.AniCallEnter, true, "enter enterb")]
    [InlineData(1f, true, "1.6 exitb")]
    public void AStateCallbackFiresAtItsPointOnceOrOncePerVisitWhenPersistent(float progress, bool persist, string expected) {
        var animator = new GameObject("hero").AddComponent<Animator>();
        var smb = Smb(animator, "attack");
        string step = "", got = "";
        // The fourth argument is the persist flag; step names the event being replayed, so got
        // records where each call landed.
        smb.RegisterAnimCallback(() => got += " " + step, progress, false, persist);

        foreach (var visit in new[] { "", "b" }) {
            step = "enter" + visit; smb.OnStateEnter(animator, At(animator, 0f), 0);
            foreach (var t in visit == "" ? new[] { 0.3f, 0.6f, 1.6f } : new[] { 0.6f }) {
                step = t + visit; smb.OnStateUpdate(animator, At(animator, t), 0);
            }
            step = "exit" + visit; smb.OnStateExit(animator, At(animator, 1f), 0);
        }

        Assert.Equal(expected, got.Trim());
    }

    /// <summary>
    /// The identity curve makes an item's value its position, scale and alpha unchanged.
    /// </summary>
    static readonly AnimationCurve Linear = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));

    static DGS_ScrollFlow Flow(int count) {
        var canvas = new GameObject("flow", typeof(RectTransform));
        var flow = canvas.AddComponent<DGS_ScrollFlow>();
        flow.Rect = canvas.GetComponent<RectTransform>();
        flow.PositionCurve = flow.ScaleCurve = flow.AlphaCurve = Linear;
        flow.animationSpeed = 1;
        for (int i = 0; i < count; i++) {
            var item = new GameObject("card" + i, typeof(RectTransform), typeof(Image)).AddComponent<DGS_ScrollFlowItem>();
            item.itemName = "card" + i;
            item.transform.SetParent(canvas.transform, false);
        }
        return flow;
    }

    /// <summary>
    /// One begin, a single drag of dx from the origin, and an end; then frames run until the snap
    /// animation stops, for at most 600 frames.
    /// </summary>
    static void Drag(DGS_ScrollFlow flow, float dx) {
        var data = new PointerEventData(null) { position = Vector2.zero };
        ExecuteEvents.Execute(flow.gameObject, data, ExecuteEvents.beginDragHandler);
        data.position = new Vector2(dx, 0);
        data.delta = new Vector2(dx, 0);
        ExecuteEvents.Execute(flow.gameObject, data, ExecuteEvents.dragHandler);
        ExecuteEvents.Execute(flow.gameObject, data, ExecuteEvents.endDragHandler);
        EngineLoop.RunUntil(() => !flow.animation, 600);
    }

    [Fact]
    public void TheScrollFlowSnapsADraggedCardToTheCentreAndTellsLuaWhichOneAndThatADragEnded() {
        var flow = Flow(5);
        var refresh = flow.gameObject.AddComponent<DGS_ScrollRefresh>();
        refresh._ScrollFlow = flow;
        EngineLoop.Step();
        lua.DoString(@"moves = {} function setup(r)
            r:SetMoveEndCallback(function(tag, name) moves[#moves + 1] = tag .. name end)
            r:SetDragEndCallback(function() dragged = true end)
            r:Refresh() end");

        lua.GetFunction("setup").Call(refresh);
        Drag(flow, -100);

        Assert.Equal("0card0 1card1", (string)Lua("table.concat(moves, ' ')"));
        Assert.Equal(true, Lua("dragged"));
        Assert.Equal(0.5f, flow.curItem.itemValue, 4);
        Assert.Equal(new[] { 0.1f, 0.3f, 0.5f, 0.7f, 0.9f }, flow.allItems.Select(i => (float)System.Math.Round(i.itemValue, 4)));
    }

    // Any drag moves on by at least one slot in its direction; items past the track wrap around.
    [Theory]
    [InlineData(-100, 1)]
    [InlineData(100, 4)]
    [InlineData(-500, 2)]
    [InlineData(-2, 1)]
    public void AReleasedDragSnapsTheNextSlotInItsDirectionToTheCentre(float dx, int centreTag) {
        var flow = Flow(5);
        flow.Refresh();

        Drag(flow, dx);

        Assert.Equal(centreTag, flow.CurTag);
        Assert.Equal(0.5f, flow.curItem.itemValue, 4);
    }

    [Fact]
    public void TheShadowManagerSetsUpItsLightCameraOverTheProjector() {
        var go = new GameObject("shadow");
        var projector = go.AddComponent<Projector>();
        projector.material = new Material((Shader)null);
        projector.orthographicSize = 7;
        go.AddComponent<DGS_ShadowMgr>();

        EngineLoop.Step();

        var light = go.GetComponent<Camera>();
        Assert.True(light.orthographic);
        Assert.Equal(7, light.orthographicSize);
        Assert.Equal(DGS_GlobalBase.LayerShadowIndex, light.cullingMask);
        Assert.Same(light.targetTexture, projector.material.GetTexture("_ShadowTex"));
        Assert.Equal(1024, light.targetTexture.width);
        Assert.Equal(DGS_GlobalBase.LayerShadowCullingIndex, projector.ignoreLayers);
    }

    /// <summary>
    /// Reads a private instance field by name; a wrong name gives a null FieldInfo and a
    /// NullReferenceException.
    /// </summary>
    static T Field<T>(object o, string name) =>
        (T)o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);

    [Fact]
    public void TheDebuggersReportTheFrameRateAndTheMemoryInUse() {
        var go = new GameObject("debug");
        var debugger = go.AddComponent<DGS_SimpleDebugger>();
        var fps = go.AddComponent<SELDAVEX_ShowFPS>();

        RunFor(0.55f);

        Assert.Equal("FPS: 60.00", Field<string>(debugger, "FPSAAA"));
        Assert.StartsWith("MonoUsed:", Field<string>(debugger, "sUserMemory"));
        Assert.Equal("帧率:59 质量:" + QualitySettings.names[QualitySettings.GetQualityLevel()], Field<System.Text.StringBuilder>(fps, "m_stringBuilder").ToString());
    }

    [Fact]
    public void TheLuaBridgeHandsTheEngineMessagesToItsTable() {
        // A trigger and a solid collider on the tower: the rock enters the one and touches the other.
        var bridge = new GameObject("tower", typeof(BoxCollider), typeof(BoxCollider)).AddComponent<SELDAVEX_LuaBridge>();
        bridge.GetComponent<Collider>().isTrigger = true;
        bridge.luaObject = Table(@"{ OnTriggerEnter = function(self, go) log = (log or '') .. 'in:' .. go.name end,
            OnCollisionExit = function(self, go) log = log .. ' off:' .. go.name end }");
        var rock = new GameObject("rock", typeof(BoxCollider), typeof(Rigidbody));

        FlyTo(rock, Vector3.zero);
        FlyTo(rock, Vector3.up * 5);
        bridge.Clear();
        FlyTo(rock, Vector3.zero);

        Assert.Equal("in:rock off:rock", Lua("log"));
    }

    [Fact]
    public void TheSceneManagerLoadsThroughTheEmptySceneReportsProgressAndSwitchesCamera() {
        var go = new GameObject("SceneMgr");
        Object.DontDestroyOnLoad(go);
        var scenes = go.AddComponent<SELDAVEX_SceneMgr>();
        lua.DoString(@"DGS_NotificationToLua.OnChangeToBattleCamera = function() battleCamera = true end
            progress = {} function open(m) m:OpenScene('battle', 2,
            function(p) progress[#progress + 1] = p end, function() done = true end) end");

        lua.GetFunction("open").Call(scenes);
        EngineLoop.RunUntil(() => Lua("done") != null, 100);

        Assert.Equal("battle", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        Assert.Equal("0 90 100", (string)Lua("table.concat(progress, ' ')"));
        Assert.Equal(true, Lua("battleCamera"));
    }

    [Fact]
    public void TheSkeletonAnimationsTellLuaWhenTheirAnimationCompletes() {
        var go = new GameObject("cloud", typeof(SkeletonGraphic));
        var cloud = go.AddComponent<DGS_CloundAnimation>();
        var skeleton = go.AddComponent<SELDAVEX_SkeletonAnimation>();
        EngineLoop.Step();
        lua.DoString(@"function listen(c, s) c:AddEventListener(function(name) cloud = name end)
            s:SetSkeletonListener(DGS_SkeletonCode.COMPLETE, function(state, track, loops) done = state .. track .. loops end) end");

        lua.GetFunction("listen").Call(cloud, skeleton);
        cloud.SetAnimName("fly");
        cloud.Play();
        RunFor(1.1f);

        Assert.Equal("fly", Lua("cloud"));
        Assert.Equal("fly01", Lua("done"));
    }

    [Fact]
    public void APointerListenerCallsItsLuaFunctionOnAClick() {
        var button = new GameObject("ok", typeof(RectTransform));
        var listener = button.AddComponent<SELDAVEX_PointerEventListener>();
        lua.DoString("function bind(l) l.onClick = function(tf, e) clicked = true end end");

        lua.GetFunction("bind").Call(listener);
        ExecuteEvents.Execute(button, new PointerEventData(null), ExecuteEvents.pointerClickHandler);

        Assert.Equal(true, Lua("clicked"));
    }

    [Theory]
    [InlineData(2340, 1080, 1.2207f)]
    [InlineData(1024, 768, 1.1094f)]
    [InlineData(1136, 700, 1f)]
    public void TheScreenScaleFactorFitsTheDesignSizeToTheScreen(int width, int height, float scale) {
        var panel = new GameObject("panel").AddComponent<SELDAVEX_ScreenScaleFactor>();
        EngineLoop.Step();

        Screen.SetResolution(width, height, true);
        EngineLoop.Step();

        Assert.Equal(scale, panel.transform.localScale.x, 3);
    }

    [Fact]
    public void TheUiDepthPutsItsCanvasOnTopAndAWorldObjectsRenderersToo() {
        var ui = new GameObject("popup").AddComponent<SELDAVEX_UIDepth>();
        ui.order = 30;
        var world = new GameObject("fx", typeof(MeshRenderer)).AddComponent<SELDAVEX_UIDepth>();
        world.order = 5;
        world.isUI = false;

        EngineLoop.Step();

        Assert.True(ui.canvas.overrideSorting);
        Assert.Equal(30, ui.canvas.sortingOrder);
        Assert.NotNull(ui.GetComponent<GraphicRaycaster>());
        Assert.Equal(5, world.GetComponent<Renderer>().sortingOrder);
    }

    [Fact]
    public void TheLightmapControllerSwitchesBetweenDayAndNight() {
        var lights = new GameObject("lights").AddComponent<SELDAVEX_LightmapController>();
        var night0 = new Texture2D(1, 1) { name = "night_0" };
        var night1 = new Texture2D(1, 1) { name = "night_1" };
        lights.nightLightmapFar = new[] { night1, night0 };
        lights.nightSkyboxMaterial = new Material((Shader)null);
        lights.InitLT(1);

        lights.ApplyRender();

        Assert.Equal(SELDAVEX_LightmapController.LightmapType.Night, lights.curLT);
        Assert.Equal(new[] { night0, night1 }, LightmapSettings.lightmaps.Select(l => l.lightmapFar));
        Assert.Same(lights.nightSkyboxMaterial, RenderSettings.skybox);
    }
    /// <summary>
    /// Static across tests, so each bundle file gets a new number within one run.
    /// </summary>
    static int bundles;

    // A bundle of blank assets (a prefab where no extension is given), added as the start adds the downloaded bundles.
    static string Bundle(params string[] entries) => AddBundle("dgs_test" + bundles, entries);

    /// <summary>
    /// Writes an archive of empty entries and registers it with ResourceManager under the given
    /// name. The old file is deleted first because ZipFile.Open in Create mode refuses an existing
    /// file; File.Delete does nothing when the file is absent.
    /// </summary>
    static string AddBundle(string name, params string[] entries) {
        string zip = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dgs_test" + ++bundles + ".u3d");
        System.IO.File.Delete(zip);
        using (var archive = System.IO.Compression.ZipFile.Open(zip, System.IO.Compression.ZipArchiveMode.Create))
            foreach (var p in entries) archive.CreateEntry(System.IO.Path.HasExtension(p) ? p : p + ".prefab");
        LuaFramework.ResourceManager.AddBundle(name, AssetBundle.LoadFromFile(zip));
        return name;
    }

    [Fact]
    public void ThePoolManagerLoadsAMonsterOnceRecyclesItAndGoesOnWithoutAPoolThatWasNeverMade() {
        new GameObject("MonsterPool").AddComponent<TorraRel.DGS_SpawnPool>();
        var pools = new GameObject("Pools").AddComponent<DGS_DPoolMgr>();
        EngineLoop.Step();
        lua.DoString(@"function load(m, b) local a = m:LoadMonster(b, 'Wolf', 2) local c = m:LoadMonster(b, 'Wolf', 2)
            m:DestroyMonster(a) return a, c, m:LoadMonster(b, 'Wolf', 2), m:LoadUI(b, 'Wolf', 1) end");

        var got = lua.GetFunction("load").Call(pools, Bundle("Wolf"));
        var hud = new GameObject("hud").transform;
        pools.DestroyUI(hud);
        EngineLoop.Step();

        Assert.Equal("Wolf", ((Transform)got[0]).name.Substring(0, 4));
        Assert.NotSame(got[0], got[1]);
        Assert.Same(got[0], got[2]);
        Assert.True(((Transform)got[2]).gameObject.activeSelf);
        Assert.Null(got[3]);
        // Unity's overloaded equality reports a destroyed object as null once the frame has ended.
        Assert.True(hud == null);
    }

    [Fact]
    public void TheSoundManagerPlaysMusicFromTheSoundBundle() {
        // The sound bundle is registered under the name "sound" with two clips; a second
        // PlayBacksound is expected to swap the clip on the same musicAudio source.
        AddBundle("sound", "bgm_battle.mp3", "bgm_battle_boss.mp3");

        lua.DoString("LuaFramework.DGS_SoundManager.PlayBacksound('bgm_battle', true)");

        var music = GameObject.Find("musicAudio").GetComponent<AudioSource>();
        Assert.True(music.isPlaying);
        Assert.Equal("bgm_battle", music.clip.name);
        lua.DoString("LuaFramework.DGS_SoundManager.PlayBacksound('bgm_battle_boss', true)");
        Assert.Equal("bgm_battle_boss", music.clip.name);
    }

    [Fact]
    public void TheResourceManagerPutsALoadedUiUnderTheMainUiAndHandsItToLua() {
        var ui = new GameObject("UIMain2D");
        SELDAVEX_GlobalMgr.Instance.UIMain2D = ui;
        lua.DoString("function load(b) local tf = DGS_ResMgr.LoadUIPrefab(b, 'Shop') shop = tf.parent.name .. '/' .. tf.name end");

        lua.GetFunction("load").Call(Bundle("Shop"));

        Assert.Equal("UIMain2D/Shop", Lua("shop"));

        lua.DoString(@"function loads(b) DGS_ResMgr.LoadSpriteAssetAsync(b, 'icon', function(s) icon = s.name end)
            LuaFramework.ResourceManager.LoadAsset(b, 'Bag')
            LuaFramework.ResourceManager.LoadAssetsAsync(b, {'Hat', 'Bag'}, function(a) order = a[0].name .. a[1].name end)
            LuaFramework.ResourceManager.LoadAssetsAsync(b, {}, function(a) empty = 'n' .. a.Length end) end");
        new GameObject("Main").AddComponent<LuaFramework.Main>();
        lua.GetFunction("loads").Call(Bundle("icon.png", "Hat", "Bag"));
        EngineLoop.Step();
        Assert.Equal(new object[] { "icon", "HatBag", "n0" }, lua.DoString("return icon, order, empty"));
    }

    /// <summary>
    /// Writes a private instance field, as the inspector would set a serialized one.
    /// </summary>
    static void Inspector(object o, string field, object value) =>
        o.GetType().GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(o, value);

    [Fact]
    public void TheMeshManagerClonesAMonsterAndHandsItsRenderersToTheBaker() {
        var types = new GameObject("type0").transform;
        var template = new GameObject("Ghost", typeof(MeshRenderer));
        template.transform.SetParent(types);
        template.SetActive(false);
        var baker = new GameObject("baker0").AddComponent<DigitalOpus.MB.Core.MB3_MultiMeshBaker>();
        var meshes = new GameObject("meshes").AddComponent<SELDAVEX_MeshMgr>();
        Inspector(meshes, "m_meshType0", types);
        Inspector(meshes, "m_mulMeshBaker0", baker);

        var ghost = meshes.LoadMonster("Ghost", 0);

        Assert.True(ghost.gameObject.activeSelf);
        Assert.Equal(new[] { ghost.gameObject }, baker.objsToMesh);
        Assert.True(ghost.GetComponent<Renderer>().enabled);
        Assert.Empty(ghost.GetComponent<Renderer>().materials);
        Assert.Null(meshes.LoadMonster("Ghost", 4));
        meshes.DestroyMonster(ghost, 0);
        Assert.Empty(baker.objsToMesh);
    }

    [Fact]
    public void ALuaComponentCallsItsTableOnAwakeStartTriggerAndDestroy() {
        var tower = new GameObject("tower", typeof(BoxCollider));
        lua.DoString(@"log = {} Tower = { name = 'Tower' }
            function Tower:New() return setmetatable({ name = 'Tower' }, { __index = Tower }) end
            function Tower:Awake(go) log[#log + 1] = 'awake:' .. go.name end
            function Tower:Start(go) log[#log + 1] = 'start' end
            function Tower:OnTriggerEnter(go) log[#log + 1] = 'hit:' .. go.name end
            function Tower:OnDestroy(go) log[#log + 1] = 'destroy' end
            function add(go) local t = DGS_LuaComponent.Add(go, Tower) return rawequal(t, DGS_LuaComponent.Get(go, Tower)) end");

        Assert.Equal(true, lua.GetFunction("add").Call(tower)[0]);
        FlyTo(Weapon("arrow", 13, null), Vector3.zero);
        lua.DoString("function remove(go) DGS_LuaComponent.Remove(go, Tower) end");
        lua.GetFunction("remove").Call(tower);
        EngineLoop.Step();

        Assert.Equal("awake:tower start hit:arrow destroy", Lua("table.concat(log, ' ')"));
    }
}
