using System.Collections;
using UnityEngine;
using Xunit;

public class EngineTests {
    public EngineTests() => EngineLoop.Reset();

    [Fact]
    public void SelfRotationTurnsItsTransformEveryFrame() {
        var go = new GameObject("wheel");
        go.AddComponent<SelfRotation>();
        EngineLoop.Run(30);
        // Thirty frames are expected to give 30 degrees about z, one degree per frame, compared to
        // 2 decimal places.
        Assert.Equal(30f, go.transform.localEulerAngles.z, 2);
    }

    static IEnumerator Delayed() {
        yield return new WaitForSeconds(0.5f);
        yield return "done";
    }

    [Fact]
    public void CoroutineResumesAfterWaitForSeconds() {
        var owner = new GameObject("owner").AddComponent<TestRot>();
        var co = owner.StartCoroutine<string>(Delayed());
        // Stopping once time reaches 0.45 leaves the 0.5 s wait unfinished, so the coroutine has
        // yielded no value yet.
        EngineLoop.RunUntil(() => Time.time >= 0.45f, 100);
        Assert.Null(co.Value);
        // Four more frames are expected to carry the clock past 0.5 s and let the coroutine yield
        // "done".
        EngineLoop.Run(4);
        Assert.Equal("done", co.Value);
    }

    // A touch ray starts on the camera's near plane (0.3 ahead), so a wall 9.5 ahead is 9.2 along it.
    [Fact]
    public void ATouchProbeMeasuresItsReachFromTheCamerasNearPlane() {
        var camera = new GameObject("Main").AddComponent<Camera>();
        camera.gameObject.AddComponent<SELDAVEX_GlobalMgr>().MainCamera = camera;
        var wall = new GameObject("wall", typeof(BoxCollider)) { layer = 12 };
        wall.transform.position = new Vector3(0, 0, 10);
        Vector3? hit = null;
        SELDAVEX_NotificationToLua.IsMousePointCollisionIndexCallback = p => hit = p;
        Input.mousePosition = new Vector3(Screen.width / 2f, Screen.height / 2f);

        new GameObject("battle").AddComponent<DGS_DBattleController>().IsMousePointCollisionIndex(9.3f);

        // The static callback is cleared so later tests do not write into this test's local.
        SELDAVEX_NotificationToLua.IsMousePointCollisionIndexCallback = null;
        Assert.Equal(new Vector3(0, 0, 9.5f), hit);
    }
}
