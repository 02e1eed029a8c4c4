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
        EngineLoop.RunUntil(() => Time.time >= 0.45f, 100);
        Assert.Null(co.Value);
        EngineLoop.Run(4);
        Assert.Equal("done", co.Value);
    }
}
