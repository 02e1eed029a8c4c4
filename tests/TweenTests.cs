/*
 * The tests drive tweens and animations by running the engine loop for a given time, then check
 * positions, colours, camera settings and Lua callbacks. Each stage is checked on both sides of
 * the point where it should finish. RunFor turns seconds into whole frames, so every check sits
 * slightly past a nominal end time. Each test makes its own LuaState the same way as the other
 * suites.
 */
using System.Collections.Generic;
using LuaInterface;
using Spine.Unity;
using UnityEngine;
using Xunit;

public class TweenTests : System.IDisposable {
    readonly LuaState lua;

    public TweenTests() {
        EngineLoop.Reset();
        lua = new LuaState();
        lua.Start();
    }

    public void Dispose() => lua.Dispose();

    /// <summary>
    /// The frame count is seconds / FrameTime rounded to the nearest integer, so a duration that is
    /// not a whole number of frames is rounded.
    /// </summary>
    static void RunFor(float seconds) => EngineLoop.Run(Mathf.RoundToInt(seconds / EngineLoop.FrameTime));

    [Fact]
    public void CameraPathRunsItsTweensAndSequenceInOrderThenReportsArrival() {
        var codes = new List<int>();
        EVRIVEX.NotificationToLua.OnLoadSceneFinish = c => codes.Add(c);
        var go = new GameObject("camera");
        go.transform.position = new Vector3(0f, 184.5f, 441.9f);
        go.transform.eulerAngles = new Vector3(22.1804f, 0f, 0f);
        // The camera starts from the position, angle and field of view set here, and each later
        // check falls just after one stage of the path ends.
        go.AddComponent<EVRIVEX_CameraPath>().SetCurrentScene(1);

        RunFor(1.05f);
        Assert.Equal(60f, go.GetComponent<Camera>().fieldOfView, 3);
        RunFor(1.05f);
        Assert.Equal(1000f, go.transform.position.z, 3);
        Assert.Equal(300f, go.transform.position.y, 3);
        Assert.InRange(go.transform.localEulerAngles.x, 0.1f, 2f);
        RunFor(3.2f);
        // Arrival is reported only after the whole sequence has finished, somewhere between 5.3
        // and 5.6 seconds in. It reports code 3 through OnLoadSceneFinish, and the camera ends
        // back at the starting y, z and pitch with x at 1.41 and a field of view of 25.
        Assert.Empty(codes);
        RunFor(0.3f);
        Assert.Equal(new[] { 3 }, codes);
        Assert.Equal(1.41f, go.transform.position.x, 3);
        Assert.Equal(184.5f, go.transform.position.y, 3);
        Assert.Equal(441.9f, go.transform.position.z, 3);
        Assert.Equal(22.1804f, go.transform.localEulerAngles.x, 2);
        Assert.Equal(25f, go.GetComponent<Camera>().fieldOfView, 3);
    }

    [Fact]
    public void ActionManagerFadesAGraphicForLuaAndCallsBackAtTheEnd() {
        LuaBinder.Bind(lua);
        var image = new GameObject("panel").AddComponent<UnityEngine.UI.Image>();
        // FadeTo takes the transform, the target alpha, the duration in seconds and a completion
        // function.
        lua.DoString("function fade(t) ActionManager.inst:FadeTo(t, 0, 0.5, function() done = true end) end");
        lua.GetFunction("fade").Call(image.transform);
        RunFor(0.25f);
        // Halfway through the 0.5 s fade the alpha lies strictly between its ends, and the
        // completion function has not run yet.
        Assert.InRange(image.color.a, 0.1f, 0.9f);
        Assert.Null(lua.DoString("return done")[0]);
        RunFor(0.3f);
        Assert.Equal(0f, image.color.a);
        Assert.Equal(true, lua.DoString("return done")[0]);
    }

    [Fact]
    public void ActionManagerFadeOnAnObjectWithoutGraphicLeavesALaterMoveRunning() {
        LuaBinder.Bind(lua);
        var bare = new GameObject("bare").transform;
        var mover = new GameObject("mover").transform;
        lua.DoString(@"function go(bare, mover)
            ActionManager.inst:FadeTo(bare, 0, 0.5, nil)
            ActionManager.inst:MoveTo(mover, {x = 10, y = 0, z = 0}, 0.5, function() done = true end)
        end");
        // The bare object has no Graphic to fade, and the test requires that MoveTo, started after
        // it, still reaches x 10 and calls done.
        lua.GetFunction("go").Call(bare, mover);
        RunFor(0.6f);
        Assert.Equal(10f, mover.localPosition.x);
        Assert.Equal(true, lua.DoString("return done")[0]);
    }

    [Fact]
    public void CloudAnimationHandsTheCompletedAnimationToItsLuaListener() {
        var go = new GameObject("cloud");
        // SkeletonGraphic is added before DGS_CloundAnimation so the animation component finds it
        // on the object.
        go.AddComponent<SkeletonGraphic>();
        var cloud = go.AddComponent<DGS_CloundAnimation>();
        lua.DoString("seen = {} function onCloud(name) seen[#seen + 1] = name end");
        cloud.AddEventListener(lua.GetFunction("onCloud"));
        // One step runs the component's start-up before the animation name is set and played.
        EngineLoop.Step();
        cloud.SetAnimName("open");
        cloud.Play();

        RunFor(0.9f);
        // The completion must arrive between 0.9 s and 1.1 s after Play, exactly once, carrying
        // the animation name.
        Assert.Equal(0.0, (double)lua.DoString("return #seen")[0]);
        RunFor(0.2f);
        Assert.Equal("open", lua.DoString("return seen[1]")[0]);
        Assert.Equal(1.0, (double)lua.DoString("return #seen")[0]);
    }
}
