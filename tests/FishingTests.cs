using System.Collections.Generic;
using System.Linq;
using GALDELIX;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FishingTests : System.IDisposable {
    readonly LuaState lua;

    public FishingTests() {
        EngineLoop.Reset();
        lua = new LuaState();
        lua.Start();
    }

    public void Dispose() => lua.Dispose();

    static void RunFor(float seconds) => EngineLoop.Run(Mathf.RoundToInt(seconds / EngineLoop.FrameTime));

    // Registers the wraps in the global module, as LuaBinder does.
    void Bind(params System.Action<LuaState>[] wraps) {
        lua.BeginModule(null);
        foreach (var w in wraps) w(lua);
        lua.EndModule();
    }

    // A component whose inspector fields are set before its Awake runs.
    static T Authored<T>(GameObject go, System.Action<T> inspector) where T : Component {
        go.SetActive(false);
        var c = go.AddComponent<T>();
        inspector(c);
        go.SetActive(true);
        return c;
    }

    static Texture2D Opaque(int w, int h) {
        var t = new Texture2D(w, h);
        t.SetPixels(Enumerable.Repeat(Color.white, w * h).ToArray());
        return t;
    }

    [Fact]
    public void NumberRollsToItsTargetAndADeltaAddedMidwayStacksOnTheTarget() {
        Bind(BY_NumberManagerWrap.Register);
        var go = new GameObject("score", typeof(Text));
        var number = go.AddComponent<BY_NumberManager>();
        lua.DoString("function roll(n) n:RollTo(1234567, 1) end function add(n) n:RollBy(1000, 1) return n:GetFinalNum() end");
        lua.GetFunction("roll").Call(number);
        RunFor(0.5f);
        long midway = long.Parse(number.text);
        Assert.InRange(midway, 600000, 640000);
        Assert.Equal(midway.ToString("N0"), go.GetComponent<Text>().text);

        Assert.Equal(1235567.0, System.Convert.ToDouble(lua.GetFunction("add").Call(number)[0]));
        RunFor(0.5f);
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
        Assert.Equal(value, number.text);
    }

    [Fact]
    public void SlotMachineStopsEachReelOnTheGivenSymbolAndCallsLuaOnceWhenAllAreOver() {
        Bind(BY_SlotMachineWrap.Register);
        var sounds = new List<string>();
        BY_NotificationToLua.PlaySound = sounds.Add;
        var sprites = Enumerable.Range(0, 4).Select(i => Sprite.Create(new Texture2D(8, 8), new Rect(0, 0, 8, 8), Vector2.zero)).ToArray();
        var reels = Enumerable.Range(0, 3).Select(i => {
            var reel = new GameObject("reel" + i);
            for (int k = 1; k <= 2; k++) {
                var image = new GameObject(k.ToString(), typeof(RawImage));
                image.transform.SetParent(reel.transform, false);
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
        lua.DoString("over = 0 function spin(s) s:SureEndImage({2, 3, 4}, false) s.allOverCb = function() over = over + 1 end s:StartMove() end");
        lua.GetFunction("spin").Call(slot);

        RunFor(2.2f);
        Assert.Equal(10, slot.materials[0].GetInt("_Iteration"));
        Assert.Equal(0.0, System.Convert.ToDouble(lua.DoString("return over")[0]));
        RunFor(2.8f);
        Assert.Equal(1.0, System.Convert.ToDouble(lua.DoString("return over")[0]));
        Assert.False(slot.isCanMove);
        Assert.Equal(new[] { "slotMachine_rocker", "slotMachine_rocker", "slotMachine_rocker" }, sounds);
        for (int i = 0; i < 3; i++) {
            var first = reels[i].transform.Find("1");
            Assert.Same(sprites[i + 1].texture, first.GetComponent<RawImage>().texture);
            Assert.Equal(1, slot.materials[i].GetInt("_Iteration"));
            float shown = (reels[i].transform.localPosition.y + first.localPosition.y) / 174;
            Assert.InRange(shown, -0.06f, 0.06f);
        }
    }

    [Theory]
    [InlineData("s:SureEndImage({1, 'x', 3}, true)", "number expected, got string")]
    [InlineData("s:SureEndImage({1, 2, 3}, nil)", "boolean expected, got nil")]
    [InlineData("s.SureEndImage({1, 2, 3}, true)", "takes '2' arguments")]
    public void ABadArgumentFromLuaIsALuaErrorAndChangesNothing(string call, string expected) {
        Bind(BY_SlotMachineWrap.Register);
        var slot = Authored<BY_SlotMachine>(new GameObject("slot"), s => s.moveImage = new GameObject[0]);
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
        camera.orthographicSize = Screen.height / 2f;
        camera.transform.SetParent(new GameObject("UiLayer").transform, false);
        camera.transform.parent.SetParent(new GameObject("Main").transform, false);
        var blocks = new List<(Transform, int, int)>();
        var whole = new List<Transform>();
        BY_NotificationToLua.OnTextureDivideFixel = (t, i, j) => blocks.Add((t, i, j));
        BY_NotificationToLua.OnTextureAllFixel = whole.Add;

        var go = new GameObject("card");
        go.AddComponent<Image>().sprite = Sprite.Create(Opaque(40, 20), new Rect(0, 0, 40, 20), new Vector2(0.5f, 0.5f));
        var card = Authored<BY_ScratchImage>(go, c => { c.divideHorizontalNum = 2; c.divideVerticalNum = 1; c.scrapeRate = 95; c.scrapeDivideRate = 50; c.isCanTouch = true; });
        var cardTexture = go.GetComponent<Image>().sprite.texture;
        Input.keysHeld.Add(KeyCode.Mouse0);
        for (int x = 620; x <= 660; x += 2) {
            Input.mousePosition = new Vector3(x, Screen.height / 2f, 0);
            EngineLoop.Step();
            if (x != 642) continue;
            Assert.Equal(new[] { (go.transform, 1, 1) }, blocks);
            Assert.Empty(whole);
        }
        EngineLoop.Run(2);

        Assert.Equal(new[] { (go.transform, 1, 1), (go.transform, 2, 1) }, blocks);
        Assert.NotEmpty(whole);
        Assert.All(whole, t => Assert.Same(go.transform, t));
        Assert.InRange(cardTexture.GetPixels().Count(p => p.a == 0), 760, 800);
    }

    [Fact]
    public void ScrollListenerTellsLuaOnceEachTimeTheListPassesTheBottomOrTheTop() {
        var seen = new List<string>();
        BY_NotificationToLua.OnScrollValueChanged = (where, t) => seen.Add(where + ":" + t.name);
        var scroll = new GameObject("emoji").AddComponent<ScrollRect>();
        scroll.onValueChanged.AddListener(scroll.gameObject.AddComponent<BY_ScrollViewListener>().OnVerticalValueChanged);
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
        Assert.Equal(0, line.positionCount);

        lightning.SetLineVertex(a, b);
        EngineLoop.Step();
        var first = Enumerable.Range(0, line.positionCount).Select(line.GetPosition).ToArray();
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
        var wave = Authored<BY_ScreenWaveEffect>(new GameObject("camera", typeof(Camera)), w => { w.IsGameEffect = game; w._Frequency = 1; w._Amplitude = 1; w._Speed = 1; });
        Assert.Equal((frequency, amplitude, 3f), (wave._Frequency, wave._Amplitude, wave._Speed));
    }
}
