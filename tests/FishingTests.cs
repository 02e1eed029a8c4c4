/*
 * Exercises the fishing game's Unity components and their Lua bindings by driving them frame by
 * frame through EngineLoop and checking the game state and what Lua hears. Each test gets a fresh
 * LuaState from the constructor. Tests that need fish first build a two-prefab bundle with
 * FishBundle, then a game layer and pool with FishGame, which also installs Lua loggers through
 * HearLua. Fish are then put on a route with SwimFrom, and the notices Lua logged are read back
 * through heard. Bullets come from the same pool through Bullet. The remaining tests each build
 * their own object and check one component: the scene, the number, the slot machine, the scratch
 * card, the scroll listener, the lightning, the gun and the wave.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using GALDELIX;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using static Authoring;

/// <summary>
/// Logs pointer presses in order; the lock test puts it on a panel under the lock overlay to check
/// that the overlay passes the press on.
/// </summary>
public class PressRecorder : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {
    public readonly List<string> presses = new List<string>();
    public void OnPointerDown(PointerEventData e) => presses.Add("down");
    public void OnPointerUp(PointerEventData e) => presses.Add("up");
}

/// <summary>
/// xUnit builds a new instance for each test and disposes it afterwards, so each test has its own
/// LuaState and a freshly reset EngineLoop.
/// </summary>
public class FishingTests : System.IDisposable {
    readonly LuaState lua;
    /// <summary>
    /// Holds the module name from before the test so that Dispose can put it back after FishBundle
    /// has switched it to "Fish".
    /// </summary>
    readonly string module = AppInfo.moduleName;

    public FishingTests() {
        EngineLoop.Reset();
        lua = new LuaState();
        lua.Start();
    }

    public void Dispose() {
        lua.Dispose();
        // Restored because AppInfo.moduleName is static and would otherwise carry "Fish" into
        // later tests.
        AppInfo.moduleName = module;
    }

    /// <summary>
    /// Turns seconds into a whole number of frames by rounding. With a frame time of 0.02 s,
    /// RunFor(1.1f) runs 55 frames.
    /// </summary>
    static void RunFor(float seconds) => EngineLoop.Run(Mathf.RoundToInt(seconds / EngineLoop.FrameTime));

    // Registers the wraps in the global module, as LuaBinder does.
    void Bind(params System.Action<LuaState>[] wraps) {
        // BeginModule(null) opens the global table, so the wraps register their types as globals
        // such as BY_UnityToLua. It must be paired with the EndModule below.
        lua.BeginModule(null);
        foreach (var w in wraps) w(lua);
        lua.EndModule();
    }

    /// <summary>
    /// Every pixel is opaque white, so the scratch test can count cleared pixels as those whose
    /// alpha became 0.
    /// </summary>
    static Texture2D Opaque(int w, int h) {
        var t = new Texture2D(w, h);
        t.SetPixels(Enumerable.Repeat(Color.white, w * h).ToArray());
        return t;
    }

    /// <summary>
    /// Static, so it keeps counting across test instances. Each call to FishBundle therefore adds a
    /// bundle under a new name rather than reusing one already added.
    /// </summary>
    static int bundles;

    /// <summary>
    /// Passing false to SetParent keeps the child at local zero, which places it at its parent's
    /// position.
    /// </summary>
    static GameObject Child(GameObject parent, string name) {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go;
    }

    // The game's bundle "fish" of module "Fish" holds the prefabs, dressed as the editor made them.
    static (string bundle, GameObject fish, GameObject bullet) FishBundle() {
        AppInfo.moduleName = "Fish";
        // Gives "fishes1", "fishes2" and so on. The bundle is added under "fish_" plus this name,
        // and the bare name is what the callers later pass to the pool.
        string name = "fishes" + ++bundles;
        var data = new MemoryStream();
        // The archive has one empty entry per prefab name that is loaded below. leaveOpen is true
        // so that data can still be read after the archive is disposed.
        using (var zip = new ZipArchive(data, ZipArchiveMode.Create, true)) { zip.CreateEntry("Fish.prefab"); zip.CreateEntry("Bullet.prefab"); }
        ResourceManager.AddBundle("fish_" + name, AssetBundle.LoadFromMemory(data.ToArray()), true);
        var fish = (GameObject)ResourceManager.LoadAsset("fish_" + name, "Fish");
        // These components go on the loaded prefab itself, so every clone the pool makes
        // afterwards carries the same hierarchy.
        fish.AddComponent<Animator>();
        fish.transform.position = new Vector3(0, 0, 5000); // its children stay in the stand-in's scene: out of the raycasts' reach
        Child(fish, "Body");
        var box = Child(fish, "Collider");
        // A 4-unit box around the fish's origin, which the bullet tests use as the fish's hit
        // area.
        box.AddComponent<BoxCollider>().size = new Vector3(4, 4, 4);
        box.AddComponent<Rigidbody>().isKinematic = true;
        Child(fish, "Mesh").AddComponent<SkinnedMeshRenderer>();
        var lockNode = Child(fish, "LockNode");
        // Both lock markers start hidden; the lock test expects Self to be shown once the fish is
        // locked.
        Child(lockNode, "Self").SetActive(false);
        Child(lockNode, "Other").SetActive(false);
        fish.AddComponent<BY_FishAction>();
        var bullet = (GameObject)ResourceManager.LoadAsset("fish_" + name, "Bullet");
        bullet.layer = 8;
        // A trigger collider on a kinematic rigidbody, so the bullet raises trigger contacts with
        // the fish boxes without being pushed by physics.
        bullet.AddComponent<BoxCollider>().isTrigger = true;
        bullet.AddComponent<Rigidbody>().isKinematic = true;
        bullet.AddComponent<BY_BulletAction>();
        return (name, fish, bullet);
    }

    // Lua's listeners, set on VK.BY_NotificationToLua through its wrap; each logs what it hears.
    void HearLua() {
        // The nested modules put the notification wrap under the VK table, where Lua then replaces
        // the callbacks with loggers.
        lua.BeginModule(null);
        lua.BeginModule("VK");
        VK_BY_NotificationToLuaWrap.Register(lua);
        lua.EndModule();
        lua.EndModule();
        // Each logger appends one entry of the form kind:arg:arg. Booleans pass through tostring
        // because table.concat rejects them. Hit coordinates are joined with a comma so that the
        // colon split stays unambiguous, for example "hit:Bullet(Clone):11:4,0".
        lua.DoString(@"heard = {} local n = VK.BY_NotificationToLua
            local function log(...) heard[#heard + 1] = table.concat({...}, ':') end
            n.FishInScreen = function(id) log('in', id) end
            n.FishOutScreen = function(id, kept) log('out', id, tostring(kept)) end
            n.DestroyFishFromLuaTable = function(id) log('recycled', id) end
            n.LockSelfFish = function(id) log('lock', id) end
            n.UnLockSelfFish = function(id) log('unlock', id) end
            n.DestroyBullet = function(name, locked) log('bullet', name, tostring(locked)) end
            n.OnBuletHitFish = function(name, id, x, y) log('hit', name, id, x .. ',' .. y) end
            n.LowFpsEvent = function() log('lowfps') end");
    }

    /// <summary>
    /// Joins the Lua log with '|' and splits it again; RemoveEmptyEntries makes an empty log read
    /// as an empty array rather than one empty string.
    /// </summary>
    string[] heard => ((string)lua.DoString("return table.concat(heard, '|')")[0]).Split('|', System.StringSplitOptions.RemoveEmptyEntries);

    // The game layer: BY_UnityToLua with its pool, a fish pool of two preloaded from the bundle.
    BY_UnityToLua FishGame(string bundle, int preload = 2) {
        HearLua();
        var layer = new GameObject("BY_GameLayer", typeof(BY_SpawnPool), typeof(BY_UnityToLua));
        EngineLoop.Step();
        BY_UnityToLua.inst.CreatePool(bundle, "Fish", preload);
        EngineLoop.Run(2);
        return layer.GetComponent<BY_UnityToLua>();
    }

    /// <summary>
    /// Takes a fish from the pool and starts it in Lua with speed 60. xy holds flat x, y pairs, so
    /// (0, 0, 60, 60, 120, 0) adds three move points. Move(1) is called last, after all points are
    /// in.
    /// </summary>
    BY_FishAction SwimFrom(BY_UnityToLua game, string bundle, int id, int route, params float[] xy) {
        Bind(BY_FishActionWrap.Register);
        var fish = game.GetFishFromPool(bundle, "Fish", null).GetComponent<BY_FishAction>();
        lua.DoString("function swim(f, id, route, ...) local p = {...} f:Init(id) f.routeType = route f.moveSpeed = 60 " +
            "for i = 1, #p, 2 do f:AddMovePoint({x = p[i], y = p[i + 1]}) end f:Move(1) end");
        // The call's arguments are fish, id and route followed by each coordinate boxed, which
        // matches the vararg list that swim pairs up.
        lua.GetFunction("swim").Call(new object[] { fish, id, route }.Concat(xy.Cast<object>()).ToArray());
        return fish;
    }

    [Fact]
    public void FishPoolHandsOutItsPreloadedFishAndTakesThemBackForReuse() {
        var (bundle, _, _) = FishBundle();
        var game = FishGame(bundle);
        Bind(BY_UnityToLuaWrap.Register);
        // The preload of two leaves two inactive children on the layer before Lua asks for
        // anything.
        var pooled = game.transform.Cast<Transform>().ToArray();
        Assert.Equal(2, pooled.Length);
        Assert.All(pooled, t => Assert.False(t.gameObject.activeSelf));

        lua.DoString("function spawn() local g = BY_UnityToLua.inst return g:GetFishFromPool('" + bundle + "', 'Fish', nil), g:GetFishFromPool('" + bundle + "', 'Fish', nil) end " +
            "function recycle(f) BY_UnityToLua.inst:RemoveFishToPool(f) end");
        var two = lua.GetFunction("spawn").Call().Cast<Transform>().ToArray();
        // Both sides are sorted by instance id because only the set of fish matters, not the order
        // the pool gives them out in.
        Assert.Equal(pooled.OrderBy(t => t.GetInstanceID()), two.OrderBy(t => t.GetInstanceID()));
        var fish = two[0].GetComponent<BY_FishAction>();
        // Marks the fish dead and disables its collider so that the checks after recycling can
        // show that both are reset.
        fish.isDie = true;
        fish.GetComponentInChildren<Collider>().enabled = false;
        // The pool is empty by now, so this pair comes as new fish and the layer grows to four
        // children.
        lua.GetFunction("spawn").Call();
        Assert.Equal(4, game.transform.childCount);

        lua.GetFunction("recycle").Call(two[0]);
        // A recycled fish stays active and is parked at x 1000 instead, and the next request gets
        // it back first.
        Assert.True(two[0].gameObject.activeSelf);
        Assert.Equal(new Vector3(1000, 0, 0), two[0].position);
        Assert.Same(two[0], game.GetFishFromPool(bundle, "Fish", null));
        Assert.False(fish.isDie);
        Assert.True(fish.GetComponentInChildren<Collider>().enabled);
        Assert.False(fish.GetComponent<Animator>().GetBool("die"));
    }

    [Fact]
    public void ASpawnedFishFollowsItsBezierRouteAndIsRecycledAtItsEnd() {
        var (bundle, _, _) = FishBundle();
        var game = FishGame(bundle);
        // Route 1 with control points (0,0), (60,60) and (120,0); the local function below is the
        // quadratic Bezier through them.
        var fish = SwimFrom(game, bundle, 7, 1, 0, 0, 60, 60, 120, 0);
        Vector2 Bezier(float t) => (1 - t) * (1 - t) * Vector2.zero + 2 * (1 - t) * t * new Vector2(60, 60) + t * t * new Vector2(120, 0);
        // After Move(1) the fish already stands at t = 1/45, the first sample after the start.
        Assert.Equal((Vector3)Bezier(1 / 45f), fish.transform.position);

        // Aim index k corresponds to t = k/45, so the fish should stand at t = 23/45 once it aims
        // at point 23.
        EngineLoop.RunUntil(() => fish.curAimRoadPoint == 23, 300);
        Vector2 at = fish.transform.position;
        Assert.InRange(Vector2.Distance(at, Bezier(23 / 45f)), 0, 0.001f);
        Assert.Empty(heard);
        // Lua hears nothing along the way. At the route's end it hears only the recycle notice,
        // and the fish is dead and parked at x 1000.
        EngineLoop.RunUntil(() => heard.Length > 0, 300);
        Assert.Equal(new[] { "recycled:7" }, heard);
        Assert.True(fish.isDie);
        Assert.Equal(new Vector3(1000, 0, 0), fish.transform.position);
    }

    [Theory]
    [InlineData(1, 2, 120f, 60f)]
    [InlineData(3, 2, 120f, 60f)]
    [InlineData(2, 289, 1920f, 0f)] // sine: a period every 4 * 120, four periods pass the layer's width
    public void EachRouteTypeBuildsItsRoadFromTheControlPoints(int route, int points, float endX, float endY) {
        var (bundle, _, _) = FishBundle();
        var game = FishGame(bundle);
        BY_FishAction.SetLayerWH(1280, 720);
        var fish = SwimFrom(game, bundle, 3, route, 0, 0, 120, 60);
        // Reads the private roadList field by reflection, so renaming that field breaks this test.
        var road = (List<Vector2>)typeof(BY_FishAction).GetField("roadList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(fish);
        Assert.Equal(points, road.Count);
        Assert.InRange(Vector2.Distance(new Vector2(endX, endY), road[^1]), 0, 0.001f);
        // On the sine route, index 18 ends the first quarter period and sits on the first peak,
        // (120, 60).
        if (route == 2) Assert.InRange(Vector2.Distance(new Vector2(120, 60), road[18]), 0, 0.001f);
    }

    [Theory]
    [InlineData(1, "in:5,out:5:false,recycled:5", true)]
    [InlineData(3, "in:5,out:5:true", false)]
    public void ScreenEdgeTellsLuaWhenAFishEntersAndLeavesAndRecyclesItUnlessLuaDoes(int route, string told, bool recycled) {
        var (bundle, _, _) = FishBundle();
        var game = FishGame(bundle);
        // The screen is a 20 by 12 trigger box at the origin, so a fish swimming from x 0 towards
        // 1000 starts inside it and leaves at about x 10.
        var screen = new GameObject("Screen", typeof(BoxCollider)).AddComponent<BY_CheckInScreen>();
        screen.GetComponent<BoxCollider>().size = new Vector3(20, 12, 1);
        screen.GetComponent<BoxCollider>().isTrigger = true;
        var fish = SwimFrom(game, bundle, 5, route, 0, 0, 1000, 0);
        EngineLoop.Step();
        Assert.True(fish.inScreen);
        Assert.True(EngineLoop.RunUntil(() => !fish.inScreen, 300));
        // Route 1 is told out with false and is recycled by the game. Route 3 is told out with
        // true and is not recycled, so only route 1 ends parked at x 1000.
        Assert.Equal(told, string.Join(",", heard));
        // The check-in component is expected to move its own object onto
        // BY_UnityToLua.screenCollideLayer.
        Assert.Equal(BY_UnityToLua.screenCollideLayer, screen.gameObject.layer);
        Assert.Equal(recycled, fish.transform.position.x == 1000);
    }

    [Fact]
    public void HitFishTintsBrieflyAndACapturedFishPlaysItsDeathThenIsRecycled() {
        var (bundle, prefab, _) = FishBundle();
        // Set on the prefab before FishGame preloads the pool, so the pooled clones carry the
        // one-second death clip.
        prefab.GetComponent<BY_FishAction>().deadAnim = new AnimationClip { length = 1f };
        var game = FishGame(bundle);
        var fish = SwimFrom(game, bundle, 9, 1, 0, 0, 1000, 0);
        var other = SwimFrom(game, bundle, 10, 1, 0, 0, 1000, 0);
        // Renderer.material gives each renderer its own instance, so tinting one fish leaves the
        // other's color alone.
        var material = fish.GetComponentInChildren<SkinnedMeshRenderer>().material;
        Color normal = material.color;
        fish.Hurt();
        Assert.NotEqual(normal, material.color);
        Assert.Equal(normal, other.GetComponentInChildren<SkinnedMeshRenderer>().material.color);
        // The tint is gone again within a quarter second.
        EngineLoop.Step(0.25f);
        Assert.Equal(normal, material.color);

        fish.OnCapture();
        // Capture sets the die flag, disables the collider and stops the fish. The recycle notice
        // comes only later, after the 40 extra frames.
        Assert.True(fish.GetComponent<Animator>().GetBool("die"));
        Assert.False(fish.GetComponentInChildren<Collider>().enabled);
        Vector3 stopped = fish.transform.position;
        EngineLoop.Step(0.5f);
        Assert.Equal(stopped, fish.transform.position);
        Assert.Empty(heard);
        EngineLoop.Run(40);
        Assert.Equal(new[] { "recycled:9" }, heard);
    }

    [Fact]
    public void FishWithoutADeathClipOnlyFlinchesWhenCaptured() {
        var (bundle, _, _) = FishBundle();
        var fish = SwimFrom(FishGame(bundle), bundle, 4, 1, 0, 0, 1000, 0);
        // Without a death clip, capture only sets the hurt flag: the fish is not dead and keeps
        // moving forward.
        fish.OnCapture();
        Assert.True(fish.GetComponent<Animator>().GetBool("hurt"));
        Assert.False(fish.isDie);
        float x = fish.transform.position.x;
        EngineLoop.Step();
        Assert.True(fish.transform.position.x > x);
    }

    [Fact]
    public void FishSwitchesToItsOtherSwimAndSpeedsUpForTheClipThenBack() {
        var (bundle, prefab, _) = FishBundle();
        // Added to the prefab before FishGame so the pooled fish get it. The switch comes after
        // one second of swimming and lasts for the 2 s clip at speed ratio 3.
        var anim = prefab.AddComponent<BY_FishAnimController>();
        anim.changeSwinSecond = 1;
        anim.otherSwinAnim = new AnimationClip { length = 2 };
        BY_FishAnimController.SetEnableChangeSwin(true);
        BY_FishAnimController.SetChangeSwinSpeed(3);
        var game = FishGame(bundle);
        var fish = SwimFrom(game, bundle, 2, 1, 0, 0, 10000, 0);
        var animator = fish.GetComponent<Animator>();
        // Timeline: at 0.9 s state 0 and ratio 1; at 1.1 s state 2 and ratio 3; at 3.1 s, after
        // the clip, state 1 and ratio 1; at 4.1 s state 2 again. Returning the fish to the pool
        // sets the state to 1.
        EngineLoop.Step(0.9f);
        Assert.Equal((0, 1f), (animator.GetInteger("swimState"), fish.speedRatio));
        EngineLoop.Step(0.2f);
        Assert.Equal((2, 3f), (animator.GetInteger("swimState"), fish.speedRatio));
        EngineLoop.Step(2f);
        Assert.Equal((1, 1f), (animator.GetInteger("swimState"), fish.speedRatio));
        EngineLoop.Step(1f);
        Assert.Equal(2, animator.GetInteger("swimState"));
        game.RemoveFishToPool(fish.transform);
        Assert.Equal(1, animator.GetInteger("swimState"));
        // The switch is static, so it is turned off here and later tests see it off.
        BY_FishAnimController.SetEnableChangeSwin(false);
    }

    BY_BulletAction Bullet(BY_UnityToLua game, string bundle, Vector3 at, float angle) {
        // The camera is made before InitBoundyPos is called, and the edge test looks it up by the
        // name "GameCamera".
        var camera = new GameObject("GameCamera").AddComponent<Camera>();
        camera.orthographic = true;
        BY_BulletAction.InitBoundyPos();
        // The bullet comes from the same pool as the fish, parented under the layer; a z rotation
        // of 0 points its up axis along +y.
        var bullet = game.GetObjectFromPool(bundle, "Bullet", game.transform).GetComponent<BY_BulletAction>();
        bullet.transform.position = at;
        bullet.transform.localEulerAngles = new Vector3(0, 0, angle);
        return bullet;
    }

    [Fact]
    public void ALockedBulletHomesInOnItsFishIgnoresOthersAndReportsTheHit() {
        var (bundle, _, _) = FishBundle();
        var game = FishGame(bundle);
        // Two stopped fish, the target at (4,0) and the other at (-4,0); the bullet starts below
        // the other one at (-4,-4) heading up.
        var target = SwimFrom(game, bundle, 11, 1, 4, 0, 4, 1);
        target.moveSpeed = 0;
        var other = SwimFrom(game, bundle, 12, 1, -4, 0, -4, 1);
        other.moveSpeed = 0;
        var bullet = Bullet(game, bundle, new Vector3(-4, -4, 0), 0);
        bullet.LockFish = target.GetComponentInChildren<Collider>().transform;

        EngineLoop.Step(0.1f);
        // After 0.1 s the bullet has gone 3 units straight up, still unturned.
        Assert.Equal(new Vector3(-4, -1, 0), bullet.transform.position);
        EngineLoop.Step(0.01f); // in the other fish's box
        Vector3 toFish = (target.transform.position - bullet.transform.position).normalized;
        // The locked bullet turns its up axis towards the target, and passing through the other
        // fish's box raises nothing.
        Assert.InRange(Vector3.Distance(bullet.transform.up, toFish), 0, 0.001f);
        Assert.Empty(heard);
        Assert.True(EngineLoop.RunUntil(() => heard.Length > 0, 60));
        // A single hit notice, carrying the target's id 11 and position 4,0; the target is tinted
        // as well.
        Assert.Equal(new[] { "hit:Bullet(Clone):11:4,0" }, heard);
        Assert.NotEqual(Color.white, target.GetComponentInChildren<SkinnedMeshRenderer>().material.color);
    }

    [Theory]
    [InlineData(9f, 0f, 315f, 45f)]   // right edge
    [InlineData(-9f, 0f, 45f, 315f)]  // left edge
    [InlineData(0f, 5f, 315f, 225f)]  // top edge
    [InlineData(0f, -5f, 225f, 315f)] // bottom edge
    public void AnOrdinaryBulletBouncesBackIntoTheScreenAtEachEdge(float x, float y, float angle, float bounced) {
        var (bundle, _, _) = FishBundle();
        var bullet = Bullet(FishGame(bundle), bundle, new Vector3(x, y, 0), angle);
        // The world position of the screen's top-right corner. Comparing absolute values against
        // it treats the view as centred on the origin.
        Vector3 bound = GameObject.Find("GameCamera").GetComponent<Camera>().ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, 0));
        EngineLoop.Step();
        Assert.Equal(bounced, bullet.transform.localEulerAngles.z, 3);
        Vector3 p = bullet.transform.position;
        // After one frame the bounced bullet is strictly inside the view, and Lua hears nothing.
        Assert.True(Mathf.Abs(p.x) < bound.x && Mathf.Abs(p.y) < bound.y);
        Assert.Empty(heard);
    }

    [Theory]
    [InlineData(1, false, "bullet:Bullet(Clone):false")]
    [InlineData(0, true, "bullet:Bullet(Clone):true")]
    public void AThroughOrLockedBulletLeavingTheScreenIsReportedToLua(int type, bool locked, string told) {
        var (bundle, _, _) = FishBundle();
        var game = FishGame(bundle);
        var fish = SwimFrom(game, bundle, 1, 1, 0, 0, 0, 1);
        fish.moveSpeed = 0;
        Bind(BY_BulletActionWrap.Register);
        // Starts just below the top at y 4.9, flying up, so it leaves the view within two frames.
        var bullet = Bullet(game, bundle, new Vector3(0, 4.9f, 0), 0);
        lua.DoString("function kind(b, t) b:OnSetBulletType(t) end");
        lua.GetFunction("kind").Call(bullet, type);
        if (locked) bullet.LockFish = fish.GetComponentInChildren<Collider>().transform;
        EngineLoop.Run(2);
        // Distinct lets the notice repeat, but only one kind may be heard, and it carries the
        // bullet's name and whether it was locked.
        Assert.Equal(told, heard.Distinct().Single());
    }

    [Fact]
    public void HoldingThePointerInLockModeLocksTheFishUnderItAndPassesThePressOn() {
        var (bundle, _, _) = FishBundle();
        var game = FishGame(bundle);
        var fish = SwimFrom(game, bundle, 6, 1, 0, 0, 0, 1);
        fish.moveSpeed = 0;
        var camera = new GameObject("GameCamera").AddComponent<Camera>();
        camera.orthographic = true;
        camera.transform.position = new Vector3(0, 0, -10);
        // The UI root carries the raycaster and the event system. The panel added later is the
        // lock overlay, which covers the button panel; both fill the screen.
        var ui = new GameObject("UiLayer", typeof(RectTransform), typeof(GraphicRaycaster));
        ui.AddComponent<EventSystem>();
        GameObject Panel(string name) {
            var go = Child(ui, name);
            ((RectTransform)go.AddComponent<RectTransform>()).sizeDelta = new Vector2(Screen.width, Screen.height);
            go.transform.position = new Vector3(Screen.width / 2f, Screen.height / 2f, 0);
            go.AddComponent<Image>();
            return go;
        }
        var button = Panel("button").AddComponent<PressRecorder>();
        var overlay = Panel("lock").AddComponent<BY_LockFishAction>();
        overlay.gameCamera = camera;
        overlay.LockSwitch = true;
        // The press lands on the screen point of the fish at the origin. Input.mousePosition is
        // set to the same point, since the overlay is expected to follow the held pointer between
        // frames.
        var press = new PointerEventData(EventSystem.current) { position = camera.WorldToScreenPoint(Vector3.zero) };
        Input.mousePosition = press.position;

        ExecuteEvents.Execute(overlay.gameObject, press, ExecuteEvents.pointerDownHandler);
        EngineLoop.Step(0.1f);
        // Within 0.1 s of the press the fish is locked once, its Self marker is shown, and holding
        // longer adds no second notice.
        Assert.Equal(new[] { "lock:6" }, heard);
        Assert.True(fish.isLock);
        Assert.True(fish.transform.Find("LockNode/Self").gameObject.activeSelf);
        EngineLoop.Step(0.1f);
        Assert.Single(heard);
        // Moving the pointer off the fish unlocks it.
        Input.mousePosition = new Vector3(10, 10, 0);
        EngineLoop.Step(0.1f);
        Assert.Equal(new[] { "lock:6", "unlock:6" }, heard);
        ExecuteEvents.Execute(overlay.gameObject, press, ExecuteEvents.pointerUpHandler);
        Input.mousePosition = press.position;
        // After release, returning over the fish locks nothing, and the button beneath got both
        // the down and the up.
        EngineLoop.Step(0.1f);
        Assert.Equal(2, heard.Length);
        Assert.Equal(new[] { "down", "up" }, button.presses);
    }

    [Theory]
    [InlineData(0.05f, true)]
    [InlineData(0.04f, false)]
    public void TwentyFramesASecondOrFewerSwitchTheGameToItsLowQualityAndTellLua(float frameTime, bool low) {
        // Index 1 is the high-level setting the game is expected to start on, and index 2 the low
        // one.
        QualitySettings.names = new[] { "Hall", "BuYuHighLevel", "BuYuLowLevel" };
        var (bundle, _, _) = FishBundle();
        var game = FishGame(bundle);
        Assert.Equal(1, QualitySettings.GetQualityLevel());
        // The shadow object sits under Main/BY_GameLayer/BYShadow; the low setting is expected to
        // hide it.
        var shadow = Child(Child(new GameObject("Main"), "BY_GameLayer"), "BYShadow");
        game.BeginCheckFPS();
        // 0.05 s per frame is 20 frames a second and counts as low; 0.04 s is 25 and does not. At
        // 0.05 s, 6 s of game time takes 120 frames.
        EngineLoop.FrameTime = frameTime;
        EngineLoop.RunUntil(() => Time.time > 6f, 1000);
        Assert.Equal(low ? new[] { "lowfps" } : new string[0], heard);
        Assert.Equal(low ? 2 : 1, QualitySettings.GetQualityLevel());
        Assert.Equal(!low, shadow.activeSelf);
        Object.DestroyImmediate(game.gameObject);
        // Destroying the game object is expected to put the fixed step back to 0.02.
        Assert.Equal(0.02f, Time.fixedDeltaTime);
    }

    [Fact]
    public void BackgroundShowsTheLevelsPictureAndACrossFadeRemovesTheOldScene() {
        var data = new MemoryStream();
        using (var zip = new ZipArchive(data, ZipArchiveMode.Create, true)) zip.CreateEntry("background_2.png");
        // The bundle holds one entry, named after level 2's picture, which SetScene(2) is expected
        // to load as the main texture.
        ResourceManager.AddBundle("res_background", AssetBundle.LoadFromMemory(data.ToArray()));
        var scene = new GameObject("scene", typeof(MeshRenderer));
        var particle = Child(Child(scene, "particles"), "bubbles").AddComponent<MeshRenderer>();
        particle.material.SetColor("_TintColor", Color.white);
        var controller = scene.AddComponent<BY_SceneAnimController>();
        controller.SetScene(2);
        Assert.Equal("background_2", scene.GetComponent<Renderer>().material.GetTexture("_MainTex").name);

        controller.SceneFadeCross();
        RunFor(1f);
        // Halfway through the fade the particles' tint alpha lies strictly between full and none.
        // After 2.1 s the old scene object is destroyed, which Unity's overloaded == reports as
        // null.
        Assert.InRange(particle.material.GetColor("_TintColor").a, 0.1f, 0.9f);
        RunFor(1.1f);
        Assert.True(scene == null);
    }

    [Fact]
    public void NumberRollsToItsTargetAndADeltaAddedMidwayStacksOnTheTarget() {
        Bind(BY_NumberManagerWrap.Register);
        var go = new GameObject("score", typeof(Text));
        var number = go.AddComponent<BY_NumberManager>();
        lua.DoString("function roll(n) n:RollTo(1234567, 1) end function add(n) n:RollBy(1000, 1) return n:GetFinalNum() end");
        lua.GetFunction("roll").Call(number);
        RunFor(0.5f);
        // number.text holds the plain digits while the Text shows them grouped with "N0". Halfway
        // through, the value is about half of 1234567.
        long midway = long.Parse(number.text);
        Assert.InRange(midway, 600000, 640000);
        Assert.Equal(midway.ToString("N0"), go.GetComponent<Text>().text);

        // RollBy adds 1000 to the target rather than to the shown value, so the final number is
        // 1234567 + 1000 = 1235567.
        Assert.Equal(1235567.0, System.Convert.ToDouble(lua.GetFunction("add").Call(number)[0]));
        RunFor(0.5f);
        // After another half second the value has moved past midway but not yet reached the
        // target; by 1.1 s it shows the target.
        Assert.InRange(long.Parse(number.text), midway + 1, 1235566);
        RunFor(0.6f);
        Assert.Equal("1,235,567", go.GetComponent<Text>().text);
    }

    [Theory]
    [InlineData("12345678", "12345678")]
    [InlineData("123456789", "123.46M")]
    [InlineData("12345678901", "12345.68M")]
    [InlineData("123456789012", "123.46B")]
    [InlineData("12345678901234", "12345.68B")]
    [InlineData("123456789012345", "123.46T")]
    public void UnitModeUsesTheLargestUnitWhoseDigitCountIsPassed(string value, string shown) {
        Bind(BY_NumberManagerWrap.Register);
        var go = new GameObject("score", typeof(Text));
        var number = go.AddComponent<BY_NumberManager>();
        lua.DoString("function show(n, v) n._useUnit = true n.text = v end");
        lua.GetFunction("show").Call(number, value);
        Assert.Equal(shown, go.GetComponent<Text>().text);
        // The unit form only changes the displayed Text; number.text keeps the raw value.
        Assert.Equal(value, number.text);
    }

    [Fact]
    public void SlotMachineStopsEachReelOnTheGivenSymbolAndCallsLuaOnceWhenAllAreOver() {
        Bind(BY_SlotMachineWrap.Register);
        var sounds = new List<string>();
        // Captures the sounds the machine asks for, so the test can count one rocker sound per
        // reel.
        BY_NotificationToLua.PlaySound = sounds.Add;
        var sprites = Enumerable.Range(0, 4).Select(i => Sprite.Create(new Texture2D(8, 8), new Rect(0, 0, 8, 8), Vector2.zero)).ToArray();
        var reels = Enumerable.Range(0, 3).Select(i => {
            var reel = new GameObject("reel" + i);
            for (int k = 1; k <= 2; k++) {
                var image = new GameObject(k.ToString(), typeof(RawImage));
                image.transform.SetParent(reel.transform, false);
                // Each reel has two images 174 apart, named "1" and "2"; 174 is the symbol height
                // used in the alignment check below.
                image.transform.localPosition = new Vector3(0, 174 * (k - 1), 0);
            }
            return reel;
        }).ToArray();
        var slot = Authored<BY_SlotMachine>(new GameObject("slot"), s => {
            s.moveImage = reels;
            s.spriteArr = sprites;
            s.materials = reels.Select(_ => new Material((Shader)null)).ToArray();
            s.shouldMoveTime = new[] { 2.5f, 3f, 3.5f };
            s.speed = 500;
        });
        // The symbols are 1-based into spriteArr, so {2, 3, 4} should leave reels 0 to 2 showing
        // sprites 1 to 3. allOverCb is set only here but still fires after the second spin.
        lua.DoString("over = 0 function spin(s) s:SureEndImage({2, 3, 4}, false) s.allOverCb = function() over = over + 1 end s:StartMove() end");
        lua.GetFunction("spin").Call(slot);

        RunFor(2.2f);
        Assert.Equal(10, slot.materials[0].GetInt("_Iteration"));
        Assert.Equal(0.0, System.Convert.ToDouble(lua.DoString("return over")[0]));
        // Nothing is over at 2.2 s; by 5 s all reels, the last one due after 3.5 s, have stopped
        // and the callback has run exactly once.
        RunFor(2.8f);
        Assert.Equal(1.0, System.Convert.ToDouble(lua.DoString("return over")[0]));
        Assert.False(slot.isCanMove);
        Assert.Equal(new[] { "slotMachine_rocker", "slotMachine_rocker", "slotMachine_rocker" }, sounds);
        for (int i = 0; i < 3; i++) {
            var first = reels[i].transform.Find("1");
            Assert.Same(sprites[i + 1].texture, first.GetComponent<RawImage>().texture);
            Assert.Equal(1, slot.materials[i].GetInt("_Iteration"));
            // The offset of image "1" from rest, in symbol heights, must stay within 0.06, so the
            // chosen symbol stops aligned.
            float shown = (reels[i].transform.localPosition.y + first.localPosition.y) / 174;
            Assert.InRange(shown, -0.06f, 0.06f);
        }

        lua.DoString("function again(s) s:SureEndImage({4, 3, 2}, false) s:StartMove() end");
        lua.GetFunction("again").Call(slot);
        RunFor(5f);
        Assert.Equal(2.0, System.Convert.ToDouble(lua.DoString("return over")[0]));
        // The reversed ends {4, 3, 2} give reel i sprite 3 - i, and the count reaches two with the
        // same callback.
        for (int i = 0; i < 3; i++) Assert.Same(sprites[3 - i].texture, reels[i].transform.Find("1").GetComponent<RawImage>().texture);
    }

    [Theory]
    [InlineData("s:SureEndImage({1, 'x', 3}, true)", "number expected, got string")]
    [InlineData("s:SureEndImage({1, 2, 3}, nil)", "boolean expected, got nil")]
    [InlineData("s.SureEndImage({1, 2, 3}, true)", "takes '2' arguments")]
    public void ABadArgumentFromLuaIsALuaErrorAndChangesNothing(string call, string expected) {
        Bind(BY_SlotMachineWrap.Register);
        var slot = Authored<BY_SlotMachine>(new GameObject("slot"), s => s.moveImage = new GameObject[0]);
        // Filled with zeros first, so that any partial write before the error would show as a
        // change.
        slot.endImage = new int[3];
        lua.DoString("function try(s) return pcall(function() " + call + " end) end");
        object[] r = lua.GetFunction("try").Call(slot);
        Assert.Equal(false, r[0]);
        Assert.Contains(expected, (string)r[1]);
        Assert.Equal(new int[3], slot.endImage);
    }

    [Fact]
    public void DraggingAcrossTheCardClearsItAndLuaHearsEachBlockOnceThenTheWholeCard() {
        var camera = new GameObject("ViewCamera").AddComponent<Camera>();
        camera.orthographic = true;
        // An orthographic size of half the screen height makes one world unit one screen pixel.
        camera.orthographicSize = Screen.height / 2f;
        camera.transform.SetParent(new GameObject("UiLayer").transform, false);
        camera.transform.parent.SetParent(new GameObject("Main").transform, false);
        var blocks = new List<(Transform, int, int)>();
        var whole = new List<Transform>();
        BY_NotificationToLua.OnTextureDivideFixel = (t, i, j) => blocks.Add((t, i, j));
        BY_NotificationToLua.OnTextureAllFixel = whole.Add;

        var go = new GameObject("card");
        go.AddComponent<Image>().sprite = Sprite.Create(Opaque(40, 20), new Rect(0, 0, 40, 20), new Vector2(0.5f, 0.5f));
        // The 40 by 20 card is split into two blocks side by side. Each block is reported at 50%
        // cleared, and the whole card at 95%.
        var card = Authored<BY_ScratchImage>(go, c => { c.divideHorizontalNum = 2; c.divideVerticalNum = 1; c.scrapeRate = 95; c.scrapeDivideRate = 50; c.isCanTouch = true; });
        var cardTexture = go.GetComponent<Image>().sprite.texture;
        Input.keysHeld.Add(KeyCode.Mouse0);
        // The held button and moving pointer drag a 40-pixel stroke across at mid-height, one step
        // per frame.
        for (int x = 620; x <= 660; x += 2) {
            Input.mousePosition = new Vector3(x, Screen.height / 2f, 0);
            EngineLoop.Step();
            if (x != 642) continue;
            // Partway, at x 642, only the first block (1, 1) has been reported, and not yet the
            // whole card.
            Assert.Equal(new[] { (go.transform, 1, 1) }, blocks);
            Assert.Empty(whole);
        }
        EngineLoop.Run(2);

        Assert.Equal(new[] { (go.transform, 1, 1), (go.transform, 2, 1) }, blocks);
        Assert.NotEmpty(whole);
        Assert.All(whole, t => Assert.Same(go.transform, t));
        // The card has 40 × 20 = 800 pixels; at least 760 transparent means at least 95% cleared.
        Assert.InRange(cardTexture.GetPixels().Count(p => p.a == 0), 760, 800);
    }

    [Fact]
    public void ScrollListenerTellsLuaOnceEachTimeTheListPassesTheBottomOrTheTop() {
        var seen = new List<string>();
        BY_NotificationToLua.OnScrollValueChanged = (where, t) => seen.Add(where + ":" + t.name);
        var scroll = new GameObject("emoji").AddComponent<ScrollRect>();
        scroll.onValueChanged.AddListener(scroll.gameObject.AddComponent<BY_ScrollViewListener>().OnVerticalValueChanged);
        // Trace: 0.5 gives nothing; -0.1 goes past the bottom; -0.2 stays there and gives nothing;
        // 0.3 is back inside; -0.05 gives bottom again; 1.1 gives top; 1.2 nothing; 0.9 back
        // inside; 1.05 gives top again.
        foreach (float y in new[] { 0.5f, -0.1f, -0.2f, 0.3f, -0.05f, 1.1f, 1.2f, 0.9f, 1.05f })
            scroll.verticalNormalizedPosition = y;
        Assert.Equal(new[] { "bottom:emoji", "bottom:emoji", "top:emoji", "top:emoji" }, seen);
    }

    [Fact]
    public void LightningIsABrokenLineFromTheStartToTheEndRebuiltEachFrame() {
        var go = new GameObject("lightning", typeof(LineRenderer));
        var lightning = go.AddComponent<BY_CreateLightning>();
        var line = go.GetComponent<LineRenderer>();
        Transform a = new GameObject("a").transform, b = new GameObject("b").transform;
        b.position = new Vector3(40, 0, 0);
        EngineLoop.Step();
        // Before SetLineVertex no line is drawn.
        Assert.Equal(0, line.positionCount);

        lightning.SetLineVertex(a, b);
        EngineLoop.Step();
        var first = Enumerable.Range(0, line.positionCount).Select(line.GetPosition).ToArray();
        // Five points from a to b 40 apart, the middle one within 2.5 of the midpoint x 20. The
        // middle point differs on the next frame, so the line is rebuilt each frame.
        Assert.Equal(5, first.Length);
        Assert.Equal(a.position, first[0]);
        Assert.Equal(b.position, first[4]);
        Assert.InRange(first[2].x, 20 - 2.5f, 20 + 2.5f);
        EngineLoop.Step();
        Assert.NotEqual(first[2], line.GetPosition(2));
    }

    [Fact]
    public void ShootingTriggersTheGunAndFlashesTheFireEffectForOneShortMoment() {
        var gun = new GameObject("gun", typeof(Animator));
        var flash = new GameObject("ShootPos").AddComponent<Image>();
        flash.transform.SetParent(gun.transform, false);
        flash.enabled = false;
        var action = gun.AddComponent<BY_SkeletonAnimAction>();
        EngineLoop.Step();

        // Shooting sets the animator's shoot flag and shows the ShootPos image. It is still on at
        // 0.03 s and off by 0.06 s.
        action.PlayShootAnim(true);
        Assert.True(gun.GetComponent<Animator>().GetBool("shoot"));
        Assert.True(flash.enabled);
        EngineLoop.Step(0.03f);
        Assert.True(flash.enabled);
        EngineLoop.Step(0.03f);
        Assert.False(flash.enabled);
    }

    [Theory]
    [InlineData(true, 50f, 0.003f)]
    [InlineData(false, 40f, 0.002f)]
    public void WaveEffectTakesTheGameOrHallSettingsEachTimeItIsEnabled(bool game, float frequency, float amplitude) {
        // The fields are set to 1 before the wave is enabled. Enabling overwrites them with the
        // game values (50, 0.003) or the hall values (40, 0.002), with speed 3 in both.
        var wave = Authored<BY_ScreenWaveEffect>(new GameObject("camera", typeof(Camera)), w => { w.IsGameEffect = game; w._Frequency = 1; w._Amplitude = 1; w._Speed = 1; });
        Assert.Equal((frequency, amplitude, 3f), (wave._Frequency, wave._Amplitude, wave._Speed));
    }
}
