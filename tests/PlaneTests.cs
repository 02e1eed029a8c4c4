/*
 * Exercises the plane, fruit-cutting and Evrivex game scripts through the test engine loop,
 * checking what they do in the scene and what they report to Lua. Each PlaneTests case starts from
 * a reset EngineLoop and a fresh LuaState with the bindings loaded. Lua chunks install the
 * notification hooks, and the helpers build cameras, touches, colliders and triggers before
 * stepping frames. A touch is fed as a single entry of Input.touchList for one frame, and trigger
 * contacts come from moving a body and stepping once. EvrivexTests uses no Lua and records
 * callbacks through plain C# delegates.
 */
using System.Collections.Generic;
using GALDELIX;
using LuaInterface;
using UnityEngine;
using Xunit;
using static Authoring;

public class PlaneTests : System.IDisposable {
    readonly LuaState lua;

    /// <summary>
    /// Each test gets a reset engine loop and its own Lua state, so no scene object, script global
    /// or binding is carried over from another test.
    /// </summary>
    public PlaneTests() {
        EngineLoop.Reset();
        lua = new LuaState();
        lua.Start();
        LuaBinder.Bind(lua);
    }

    // The hooks Lua set die with its state.
    public void Dispose() {
        CPlane_NotificationToLua.RemoveBulletObjectToPool = CPlane_NotificationToLua.BulletObjectStayTrigger = null;
        CPlane_NotificationToLua.BulletObjectExitTrigger = CPlane_NotificationToLua.CallPlaneCollisions = null;
        CF_NotificationToLua.OnTriggerEnter2D = null;
        CF_NotificationToLua.OnTriggerStay2D = null;
        CF_NotificationToLua.OnCombo = null;
        CF_NotificationToLua.OnFruitMiss = null;
        CF_NotificationToLua.OnCollisionBlenderEnter = null;
        CF_NotificationToLua.OnCollisionBlenderExit = null;
        NotificationToLua.OnSupportScreenRotate = null;
        // The state is disposed only after the static hooks stop pointing at its functions.
        lua.Dispose();
    }

    /// <summary>
    /// Returns every value the chunk returns; callers index [0] for the first.
    /// </summary>
    object[] Lua(string chunk) => lua.DoString(chunk);

    /// <summary>
    /// The tag lets the scripts find this camera as the main one. Sitting at z = -10 it looks at
    /// the z = 0 plane, and the orthographic size is half the visible height in world units.
    /// </summary>
    static Camera MainCamera(float size) {
        var go = new GameObject("Main Camera") { tag = "MainCamera" };
        go.transform.position = new Vector3(0, 0, -10);
        var cam = go.AddComponent<Camera>();
        cam.orthographic = true;
        cam.orthographicSize = size;
        return cam;
    }

    /// <summary>
    /// Sets a non-public instance field by reflection; a wrong field name makes GetField return
    /// null and the SetValue call throws.
    /// </summary>
    static void SetPrivate(object o, string field, object value) =>
        o.GetType().GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(o, value);

    /// <summary>
    /// Replaces the whole touch list with this one touch and runs one frame, so each call is
    /// exactly one frame of a single-finger touch.
    /// </summary>
    static void Finger(float x, float y, TouchPhase phase) {
        Input.touchList.Clear();
        Input.touchList.Add(new Touch { position = new Vector2(x, y), phase = phase });
        EngineLoop.Step();
    }

    /// <summary>
    /// A plain box collider with no body, of the default 1x1 size; it only counts as a contact when
    /// something with a body moves onto it.
    /// </summary>
    static Collider2D Collider(string name) => new GameObject(name, typeof(BoxCollider2D)).GetComponent<Collider2D>();

    // A moving 2D trigger: a kinematic body, as the bullets and the knife's blade are dressed.
    static GameObject Trigger(string name) {
        var go = new GameObject(name, typeof(BoxCollider2D), typeof(Rigidbody2D));
        go.GetComponent<Collider2D>().isTrigger = true;
        go.GetComponent<Rigidbody2D>().isKinematic = true;
        return go;
    }

    /// <summary>
    /// Teleports the object and steps one frame, so contacts at the new spot are found in that
    /// frame.
    /// </summary>
    static void FlyTo(GameObject go, float x, float y) {
        go.transform.position = new Vector3(x, y);
        EngineLoop.Step();
    }

    // A 1x1 plane at the origin with its four limit markers; the camera shows ±8.89 by ±5.
    static Transform Player() {
        MainCamera(5);
        var plane = new GameObject("player");
        plane.AddComponent<HP_PlaneBaseAction>().ControllInput = true;
        var move = plane.AddComponent<HP_PlayerMove>();
        // The markers are children of the plane, so they move with it and mark its four edges half
        // a unit from its centre.
        GameObject Marker(float x, float y) {
            var m = new GameObject("limit");
            m.transform.SetParent(plane.transform);
            m.transform.localPosition = new Vector3(x, y, 0);
            return m;
        }
        move.LimitUp = Marker(0, 0.5f);
        move.LimitDown = Marker(0, -0.5f);
        move.LimitLeft = Marker(-0.5f, 0);
        move.LimitRight = Marker(0.5f, 0);
        return plane.transform;
    }

    [Fact]
    public void PlayerPlaneFollowsTheFingersWorldDelta() {
        var plane = Player();
        Finger(640, 360, TouchPhase.Began);
        Finger(712, 432, TouchPhase.Moved);
        Assert.Equal(1f, plane.position.x, 3);
        Assert.Equal(1f, plane.position.y, 3);
        // Lifting the finger and touching down again at the centre must not pull the plane back; a
        // new touch starts a fresh drag from wherever the plane is.
        Finger(712, 432, TouchPhase.Ended);
        Finger(640, 360, TouchPhase.Began);
        Assert.Equal(1f, plane.position.x, 3);
        Finger(640, 360, TouchPhase.Ended);
    }

    [Theory]
    [InlineData(1, 0, 8.389f, 0f)]
    [InlineData(-1, 0, -8.389f, 0f)]
    [InlineData(0, 1, 0f, 4.5f)]
    [InlineData(0, -1, 0f, -4.5f)]
    public void PlayerIsKeptInsideTheScreenAndCanBeDraggedBackFromTheEdge(int dx, int dy, float edgeX, float edgeY) {
        // The edges follow from the camera comment on Player: the right marker sits 0.5 right of
        // the centre, so the centre stops at 8.889 - 0.5 = 8.389; vertically, 5 - 0.5 = 4.5.
        var plane = Player();
        Finger(640, 360, TouchPhase.Began);
        Finger(640 + dx * 700, 360 + dy * 700, TouchPhase.Moved);
        // 1400 pixels is far more than the distance to the edge, so the plane is pressed against
        // the limit while the finger keeps going.
        Finger(640 + dx * 1400, 360 + dy * 1400, TouchPhase.Moved);
        Assert.Equal(edgeX, plane.position.x, 2);
        Assert.Equal(edgeY, plane.position.y, 2);
        // Pulling back 72 pixels moves the plane a full unit inward at once: the overshoot past
        // the edge is not remembered.
        Finger(640 + dx * 1328, 360 + dy * 1328, TouchPhase.Moved);
        Assert.Equal(edgeX - dx, plane.position.x, 2);
        Assert.Equal(edgeY - dy, plane.position.y, 2);
        Finger(0, 0, TouchPhase.Ended);
    }

    [Fact]
    public void KernelSpawnsFromItsPoolAndReusesWhatWasRecycled() {
        // The file is deleted first so ZipFile.Open in Create mode finds no leftover file from an
        // earlier run.
        string zip = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "planetests_plane_bullets.u3d");
        System.IO.File.Delete(zip);
        using (var archive = System.IO.Compression.ZipFile.Open(zip, System.IO.Compression.ZipArchiveMode.Create))
            archive.CreateEntry("bullet.prefab");
        // The archive holds one empty bullet.prefab entry and is registered as bundle
        // plane_bullets, which the kernel looks the prefab up in.
        LuaFramework.ResourceManager.AddBundle("plane_bullets", AssetBundle.LoadFromFile(zip), true);
        var kernel = new GameObject("kernel", typeof(PlanePathological.HP_SpawnPool), typeof(HP_GameKernel));
        var layer = new GameObject("layer").transform;
        // One frame lets the new kernel set itself up as HP_GameKernel.inst before Lua calls it.
        EngineLoop.Step();
        Lua(@"function spawn(parent) return HP_GameKernel.inst:GetObjectFromPool('bullets', 'bullet', parent) end
            function recycle(t) HP_GameKernel.inst:RemoveObjectToPool(t) end");
        Lua("HP_GameKernel.inst:CreatePool('bullets', 'bullet', 2)");
        // The pool's two instances are expected as children of the kernel after three frames, not
        // straight after CreatePool.
        EngineLoop.Run(3);
        Assert.Equal(2, kernel.transform.childCount);
        var a = (Transform)lua.GetFunction("spawn").Call(layer)[0];
        var b = (Transform)lua.GetFunction("spawn").Call(layer)[0];
        Assert.NotSame(a, b);
        // A spawned instance is reparented under the given parent and activated.
        Assert.All(new[] { a, b }, t => Assert.True(t.parent == layer && t.gameObject.activeSelf));
        // Recycling deactivates the instance and hands it back under the kernel, and the next
        // spawn returns that same instance instead of another.
        lua.GetFunction("recycle").Call(a);
        Assert.False(a.gameObject.activeSelf);
        Assert.Same(kernel.transform, a.parent);
        Assert.Same(a, lua.GetFunction("spawn").Call(layer)[0]);
        // Unloads the bundle so later tests do not find plane_bullets registered.
        LuaFramework.ResourceManager.UnloadGameAssetBundles();
    }

    [Fact]
    public void GroundScrollsDownAndATileBelowTheEndJumpsBackToTheStart() {
        var a = new GameObject("a");
        var b = new GameObject("b");
        // Tile b starts half a unit above the end line at -10, so one tick takes it past the end.
        b.transform.localPosition = new Vector3(0, -9.5f, 0);
        var ground = new GameObject("ground").AddComponent<HP_GameGround>();
        ground.Map = new[] { a, b };
        ground.EndSence = new Vector3(0, -10, 0);
        ground.StartMountion = new Vector3(0, 10, 0);
        ground.Speed = 60;
        // Each tick is one engine frame followed by one UpdateGround call made from Lua.
        Lua("function tick(g) g:UpdateGround() end");
        for (int i = 0; i < 2; i++) {
            EngineLoop.Step();
            lua.GetFunction("tick").Call(ground);
        }
        // Tile a falls two units in two ticks, so each tick is expected to move a tile one unit
        // down. One reading that gives b's 8.5: -9.5 - 1 = -10.5 lies 0.5 past the end, so b
        // re-enters at 10 - 0.5 = 9.5, and the second tick brings it to 8.5.
        Assert.Equal(-2f, a.transform.localPosition.y, 3);
        Assert.Equal(8.5f, b.transform.localPosition.y, 3);
    }

    [Fact]
    public void GameCameraWidensANarrowScreenAndReportsRotationSupport() {
        // The hook appends each reported value to one string, so the final "10" records both calls
        // and their order: 1 first, then 0.
        Lua("rotate = '' VK.NotificationToLua.OnSupportScreenRotate = function(r) rotate = rotate .. r end");
        Screen.SetResolution(1125, 2436, false);
        var cam = MainCamera(5.68f);
        var before = Screen.orientation;
        // The private rotate type is set before the component first runs; the orientation is still
        // Portrait straight after adding it and only switches to AutoRotation after a frame.
        Authored<HP_GameCamera>(cam.gameObject, c => SetPrivate(c, "_rotateType", 1));
        Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
        EngineLoop.Step();
        Assert.Equal(ScreenOrientation.AutoRotation, Screen.orientation);
        Assert.True(Screen.autorotateToPortrait && !Screen.autorotateToLandscapeLeft);
        // 6.929 is 5.68 times 1.2199, the same factor the scale-factor test expects for a
        // 1125x2436 screen.
        Assert.Equal(6.929f, cam.orthographicSize, 3);
        // Destroying the camera puts the orientation back to what it was before and reports 0 to
        // Lua.
        Object.DestroyImmediate(cam.gameObject);
        Assert.Equal(before, Screen.orientation);
        Assert.Equal("10", Lua("return rotate")[0]);
    }

    [Fact]
    public void BulletHitOnAPlaneReachesLuaOnEnterStayAndExit() {
        // The enemy is a static collider whose name, plane id and bullet type reach Lua in every
        // report.
        var enemy = Collider("EnemyPlane(Clone)").gameObject.AddComponent<CPlaneAction>();
        enemy.PlaneId = 3;
        enemy.ObjType = new[] { "PlayerPlane" };
        var bullet = Trigger("bullet").AddComponent<CPlaneBullet>();
        bullet.transform.position = new Vector3(0, -5);
        bullet.ObjType = new[] { "EnemyPlane" };
        bullet.BulletType = "player";
        // Each hook appends kind, bullet id, collider name, plane id and bullet type, so the final
        // string shows which events fired and in what order.
        Lua(@"hits = ''
            local function log(kind) return function(b, n, p, t) hits = hits .. kind .. b .. n .. p .. t .. ';' end end
            CPlane_NotificationToLua.RemoveBulletObjectToPool = log('enter')
            CPlane_NotificationToLua.BulletObjectStayTrigger = log('stay')
            CPlane_NotificationToLua.BulletObjectExitTrigger = log('exit')
            function fire(b) b:SetBulletId(7) end");
        lua.GetFunction("fire").Call(bullet);
        // The cloud is hit on the way up but has no matching type, so the expected string holds no
        // entry for it.
        Collider("cloud").transform.position = new Vector3(0, 5);
        // Reaching (0,0) overlaps the enemy (enter), 0.5 still overlaps the 1x1 box (stay), and 5
        // leaves it (exit).
        FlyTo(bullet.gameObject, 0, 0);
        FlyTo(bullet.gameObject, 0, 0.5f);
        FlyTo(bullet.gameObject, 0, 5);
        Assert.Equal("enter7EnemyPlane(Clone)3player;stay7EnemyPlane(Clone)3player;exit7EnemyPlane(Clone)3player;",
            Lua("return hits")[0]);
    }

    [Fact]
    public void PlaneCollisionReachesLua() {
        // The player plane carries the kinematic trigger body; the enemy collider placed on it
        // below makes contact in the next frame.
        var plane = Trigger("player").AddComponent<CPlaneAction>();
        plane.PlaneId = 1;
        plane.PlaneType = "mine";
        plane.ObjType = new[] { "EnemyPlane" };
        Lua("CPlane_NotificationToLua.CallPlaneCollisions = function(id, n, t) hit = id .. n .. t end");
        Collider("EnemyPlane(Clone)");
        EngineLoop.Step();
        // The hook gets the plane id, the other collider's name and the plane type.
        Assert.Equal("1EnemyPlane(Clone)mine", Lua("return hit")[0]);
    }

    [Fact]
    public void ThrownFruitFliesItsArcAndIsReportedMissedBelowTheLimit() {
        Lua("VK.CF_NotificationToLua.OnFruitMiss = function(name, go) missed = go end");
        var fruit = new GameObject("apple", typeof(RectTransform));
        // The throw starts on its own with no setup call; after 30 frames the fruit is expected up
        // and slightly to the right of where it began.
        fruit.AddComponent<CF_Throw>();
        EngineLoop.Run(30);
        Assert.InRange(fruit.transform.localPosition.x, 66, 78);
        Assert.InRange(fruit.transform.localPosition.y, 250, 320);
        // The fruit keeps flying until it is deactivated, within 600 frames; at that moment Lua
        // has been handed the same object as missed, and it lies below -420.
        Assert.True(EngineLoop.RunUntil(() => !fruit.activeSelf, 600));
        Assert.Same(fruit, Lua("return missed")[0]);
        Assert.True(fruit.transform.localPosition.y < -420);
    }

    // The knife under the camera; the blade child carries the trigger.
    static CF_KniefTrigger Knife() {
        // The touch script goes on the parent, and the blade is moved through that parent by the
        // finger.
        MainCamera(5);
        var knife = new GameObject("knife").AddComponent<CF_OnTouchTrigger>();
        var blade = Trigger("blade");
        blade.transform.SetParent(knife.transform);
        return blade.AddComponent<CF_KniefTrigger>();
    }

    static BoxCollider2D Fruit(float angle, Vector3 at) {
        // A static 1x1 box; the angle sets its z rotation, which the cut report hands on to Lua.
        var fruit = (BoxCollider2D)Collider("fruit");
        fruit.transform.position = at;
        fruit.transform.eulerAngles = new Vector3(0, 0, angle);
        return fruit;
    }

    [Fact]
    public void KnifeFollowsTheTouchReportsEachCutAndAComboOfThree() {
        // Each cut is stored and the fruit deactivated at once, so a fruit is reported only once
        // and later frames do not cut it again.
        Lua(@"cuts = {} combos = ''
            VK.CF_NotificationToLua.OnTriggerEnter2D = function(go, z, slice) cuts[#cuts + 1] = { go, z, slice } go:SetActive(false) end
            VK.CF_NotificationToLua.OnCombo = function(n) combos = combos .. n end");
        var blade = Knife();
        Finger(640, 360, TouchPhase.Began);
        Finger(712, 432, TouchPhase.Moved);
        // The same 72-pixels-per-unit mapping as the plane: a move of 72 right and up puts the
        // blade at (1, 1).
        Assert.True(new Vector3(1, 1, 0) == blade.transform.position);
        var fruit = Fruit(30, blade.transform.position);
        Fruit(0, blade.transform.position);
        Fruit(0, blade.transform.position);
        EngineLoop.Step();
        // The first cut carries the fruit, its z rotation of 30 and a slice angle of 45 from the
        // diagonal stroke; no combo has been reported yet in that frame.
        var first = Lua("return cuts[1][1], cuts[1][2], cuts[1][3], combos");
        Assert.Same(fruit.gameObject, first[0]);
        Assert.Equal(30.0, System.Convert.ToDouble(first[1]), 3);
        Assert.Equal(45.0, System.Convert.ToDouble(first[2]), 3);
        Assert.Equal("", first[3]);
        EngineLoop.Run(6);
        // After six more frames the three cuts made together are reported as one combo of 3.
        Assert.Equal("3", Lua("return combos")[0]);
        // Once the finger is lifted the blade cuts nothing, so a fruit placed under it leaves the
        // count at 3.
        Finger(712, 432, TouchPhase.Ended);
        Fruit(0, blade.transform.position);
        EngineLoop.Step();
        Assert.Equal(3L, System.Convert.ToInt64(Lua("return #cuts")[0]));
    }

    [Theory]
    [InlineData(100, 0, 0f)]
    [InlineData(0, 100, 90f)]
    [InlineData(-100, 0, 180f)]
    [InlineData(100, 100, 45f)]
    [InlineData(100, -100, 135f)]
    [InlineData(-100, -100, 45f)]
    public void KnifeSliceAngleIsTheStrokeTurnedUpwardMeasuredFromTheRight(int dx, int dy, float angle) {
        // Each OnTriggerStay2D call overwrites slice, so the value read is the angle of the most
        // recent frame.
        Lua("VK.CF_NotificationToLua.OnTriggerStay2D = function(go, z, s) slice = s end");
        Knife();
        Fruit(0, Vector3.zero).size = new Vector2(4, 4); // the stroke stays inside the fruit
        Finger(640, 360, TouchPhase.Began);
        // A stroke pointing downward is flipped upward: (100, -100) points at -45 degrees and is
        // reported as 135, and (-100, -100) points at -135 and is reported as 45, so every angle
        // lies from 0 to 180.
        Finger(640 + dx, 360 + dy, TouchPhase.Moved);
        EngineLoop.Step(); // the stay of the frame after the stroke reads it
        Assert.Equal(angle, System.Convert.ToDouble(Lua("return slice")[0]), 3);
    }

    [Fact]
    public void BlenderReportsContactStartAndEnd() {
        Lua(@"events = ''
            VK.CF_NotificationToLua.OnCollisionBlenderEnter = function(go) events = events .. 'enter ' .. go.name .. ';' end
            VK.CF_NotificationToLua.OnCollisionBlenderExit = function(go) events = events .. 'exit ' .. go.name end");
        // The blender is a static collider; the knife brings a non-kinematic body, and moving it
        // onto the blender and away gives one enter and one exit.
        Collider("blender").gameObject.AddComponent<CF_BlenderCollison>();
        var knife = new GameObject("knife", typeof(BoxCollider2D), typeof(Rigidbody2D));
        FlyTo(knife, 0, 0);
        FlyTo(knife, 0, 5);
        Assert.Equal("enter knife;exit knife", Lua("return events")[0]);
    }
}

public class EvrivexTests {
    /// <summary>
    /// Only the loop is reset; these tests use no Lua state.
    /// </summary>
    public EvrivexTests() => EngineLoop.Reset();

    [Fact]
    public void AnimatorWalksWithADirectionClipToAPointInItsBandAndStops() {
        var go = new GameObject("pet", typeof(Animator));
        go.transform.position = new Vector3(1.5f, 0, -5f);
        go.AddComponent<EVRIVEX_Animator>();
        Random.InitState(1); // the first roll walks
        var a = go.GetComponent<Animator>();
        // The component starts walking on its own within 200 frames and plays one of the four walk
        // states.
        Assert.True(EngineLoop.RunUntil(() => a.GetBool("isMove"), 200));
        string[] walks = { "walk_Q", "walk_H", "walk_L", "walk_R" };
        Assert.Contains(walks, w => a.GetCurrentAnimatorStateInfo(0).IsName(w));
        var start = go.transform.position;
        Assert.True(EngineLoop.RunUntil(() => !a.GetBool("isMove"), 1000));
        var moved = go.transform.position - start;
        // While walking the pet keeps its height and changes only x or only z, and it stops within
        // 1000 frames at a spot inside the band checked next.
        Assert.True(Mathf.Abs(moved.y) < 1e-4f && (Mathf.Abs(moved.x) < 1e-4f || Mathf.Abs(moved.z) < 1e-4f));
        var p = go.transform.position;
        Assert.True(p.z <= -2.99f && p.z >= -8.11f && Mathf.Abs(p.x) >= 0.99f && Mathf.Abs(p.x) <= 2.21f);
    }

    [Fact]
    public void CameraPathFliesToTheMineAndReportsItsArrival() {
        var codes = new List<int>();
        EVRIVEX.NotificationToLua.OnLoadSceneFinish = c => codes.Add(c);
        var cam = new GameObject("camera");
        // SetCurrentScene is called while the object is inactive, so it runs before the
        // component's Unity start-up callbacks, which only come once the object is activated.
        cam.transform.position = new Vector3(243.77f, 184.5f, 441.9f);
        cam.SetActive(false);
        cam.AddComponent<EVRIVEX_CameraPath>().SetCurrentScene(1);
        cam.SetActive(true);
        EngineLoop.Run(300);
        // No arrival is reported in the first 300 frames; by frame 330 exactly one report has
        // come, with code 3.
        Assert.Empty(codes);
        EngineLoop.Run(30);
        Assert.Equal(new[] { 3 }, codes);
        // At arrival the camera has moved along x only and has a field of view of 25.
        Assert.True(new Vector3(1.41f, 184.5f, 441.9f) == cam.transform.position);
        Assert.Equal(25f, cam.GetComponent<Camera>().fieldOfView, 3);
        EVRIVEX.NotificationToLua.OnLoadSceneFinish = null;
    }

    [Fact]
    public void CameraEventPausesWithTheLoadEventAndPlaysBackFromAReverseRun() {
        var codes = new List<int>();
        EVRIVEX.NotificationToLua.OnLoadSceneFinish = c => codes.Add(c);
        var path = new GameObject("path", typeof(CameraPath), typeof(CameraPathAnimator));
        path.GetComponent<CameraPath>().eventList.Add("arrive");
        var animators = new[] { path.GetComponent<CameraPathAnimator>(), new GameObject("other").AddComponent<CameraPathAnimator>() };
        var ev = new GameObject("events").AddComponent<EVRIVEX_CameraEvent>();
        // The private animator array is set by reflection; the first entry belongs to the path
        // whose event list is checked.
        typeof(EVRIVEX_CameraEvent).GetField("cameraPathAnimators", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(ev, animators);
        ev.Animator0ReversePlay();
        Assert.Equal(CameraPathAnimator.animationModes.reverse, animators[0].animationMode);
        // Playing sets mode once and also empties the path's event list.
        ev.Animator0Play();
        Assert.Equal(CameraPathAnimator.animationModes.once, animators[0].animationMode);
        Assert.Empty(path.GetComponent<CameraPath>().eventList);
        // Pausing reports code 1 through the load hook, which ReversePlay and Play did not do.
        ev.Animator0Pause();
        Assert.Equal(new[] { 1 }, codes);
        EVRIVEX.NotificationToLua.OnLoadSceneFinish = null;
    }

    [Fact]
    public void ObjectPoolHandsOutANewInstanceWhenEmptyAndTheSavedOneAfter() {
        var pool = new GameObject("pool").AddComponent<EVRIVEX_ObjectPool>();
        var prefab = new GameObject("coin");
        var parent = new GameObject("parent").transform;
        pool.Registered("coin", prefab);
        // With nothing saved under the name, a new instance is made from the prefab, placed under
        // the given parent at the given local position.
        var first = pool.TakePrefab("coin", parent, new Vector3(1, 2, 3));
        Assert.NotSame(prefab, first);
        Assert.Same(parent, first.transform.parent);
        Assert.Equal(new Vector3(1, 2, 3), first.transform.localPosition);
        // Saving deactivates the instance and moves it under the pool, and the next take for that
        // name returns it active again.
        pool.SavePrefab("coin", first);
        Assert.False(first.activeSelf);
        Assert.Same(pool.transform, first.transform.parent);
        Assert.Same(first, pool.TakePrefab("coin"));
        Assert.True(first.activeSelf);
        // A name that was never registered gives null.
        Assert.Null(pool.TakePrefab("gem"));
    }

    [Theory]
    [InlineData(640, 1136, 1f)]
    [InlineData(750, 1000, 1.3313f)]
    [InlineData(1125, 2436, 1.2199f)]
    public void ScreenScaleFactorScalesToTheScreenAndFollowsAResize(int w, int h, float scale) {
        var go = new GameObject("root");
        go.AddComponent<YDM_ScreenScaleFactor>();
        // One frame with the old screen size runs before the resize, so the new factor has to come
        // from following the resize.
        EngineLoop.Step();
        Screen.SetResolution(w, h, false);
        EngineLoop.Step();
        // The factors match the aspect ratio measured against 640x1136: (750/1000)/(640/1136) =
        // 1.3313, and the taller 1125x2436 uses the inverse, (2436/1125)/(1136/640) = 1.2199.
        Assert.Equal(scale, go.transform.localScale.x, 3);
    }
}
