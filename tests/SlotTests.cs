/*
 * Drives the slot machine components the way the Lua side does: reels that roll and stop on a
 * result, guns that fire at the stopped cells, win-line effects, the bonus wheel, flying coins,
 * rolling numbers, a screen wave and rich text with links. Each test builds its scene in code,
 * advances EngineLoop frame by frame and observes Lua through hook functions that count calls per
 * name and keep the last arguments. The static CallLuaFunc hooks are cleared at construction, so a
 * delegate left by one test cannot count in another.
 */
using System.Collections.Generic;
using System.Linq;
using BELBENEX;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using static Authoring;

public class SlotTests : System.IDisposable {
    readonly LuaState lua;
    /// <summary>
    /// 3 + 4 + 4 + 4 + 3 = 18 cells, one for each entry of Result.
    /// </summary>
    static readonly int[] Rows = { 3, 4, 4, 4, 3 };

    public SlotTests() {
        EngineLoop.Reset();
        CallLuaFunc.RollFinish = null; CallLuaFunc.CircleRollFinish = null; CallLuaFunc.PlayAudioEffect = null;
        lua = new LuaState();
        lua.Start();
        lua.BeginModule(null);
        BELBENEX_ItemGraphicWrap.Register(lua);
        BELBENEX_CoinEffectWrap.Register(lua);
        BELBENEX_NumberManagerWrap.Register(lua);
        NumberRollerWrap.Register(lua);
        lua.EndModule();
        // The hooks as the slot scripts set them: Lua functions counting their calls.
        lua.DoString(@"calls = {} function hook(name) return function(...) calls[name] = (calls[name] or 0) + 1 last = table.concat({...}, ',') end end");
    }

    public void Dispose() => lua.Dispose();

    LuaFunction Hook(string name) => (LuaFunction)lua.DoString($"return hook('{name}')")[0];
    /// <summary>
    /// Convert.ToInt64 accepts whatever numeric type comes back from Lua, and a name never called
    /// counts 0.
    /// </summary>
    long Calls(string name) => System.Convert.ToInt64(lua.DoString($"return calls['{name}'] or 0")[0]);
    string Last => (string)lua.DoString("return last")[0];

    /// <summary>
    /// Rounds up, so any positive span runs at least one frame.
    /// </summary>
    static void RunFor(float seconds) => EngineLoop.Run(Mathf.CeilToInt(seconds / EngineLoop.FrameTime));

    /// <summary>
    /// Every UI object gets a RectTransform; parenting with worldPositionStays false keeps the
    /// local values.
    /// </summary>
    static GameObject Ui(string name, Transform parent, params System.Type[] components) {
        var go = new GameObject(name, new[] { typeof(RectTransform) }.Concat(components).ToArray());
        if (parent != null) go.transform.SetParent(parent, false);
        return go;
    }

    /// <summary>
    /// One pooled copy per prefab is preloaded, and then pooled.Length + 1 frames run.
    /// </summary>
    static BELBENEX_GameManager Game(params GameObject[] pooled) {
        var go = new GameObject("GameManager", typeof(BELBENEX_SpawnPool));
        var game = go.AddComponent<BELBENEX_GameManager>();
        game._preLoadList = pooled.Select(p => new belbenex_PreLoadObject { prefab = p, size = 1 }).ToList();
        EngineLoop.Step();
        if (pooled.Length > 0) { game.Preload(null); EngineLoop.Run(pooled.Length + 1); }
        return game;
    }

    /// <summary>
    /// Builds Gun → Skeleton → ShootPos (40 above the skeleton) plus an inactive Collect node. The
    /// gun sits beside its bullet layer, under the layer's parent, and bullets fly for 0.2 s.
    /// </summary>
    static BELBENEX_Gun Gun(string name, BELBENEX_GunType type, Transform layer, GameObject bullet, GameObject laser = null) {
        var go = Ui(name, layer.parent);
        var skeleton = Ui("Skeleton", go.transform, typeof(Animator), typeof(BELBENEX_SkeletonAnimAction));
        Ui("ShootPos", skeleton.transform, typeof(Image)).transform.localPosition = new Vector3(0, 40, 0);
        Ui("Collect", go.transform).SetActive(false);
        return Authored<BELBENEX_Gun>(go, g => { g._type = type; g._bulletLayer = layer; g._bullet = bullet; g._laser = laser; g._bulletFlyTime = 0.2f; g._bulletScale = 1; });
    }

    // The slot machine scene: five columns of 3-4-4-4-3 rows, two guns, the wave camera and the pools.
    class Slot {
        public BELBENEX_ItemRoller roller;
        public BELBENEX_ItemGraphic graphic;
        public Transform[] cols;
        /// <summary>
        /// Textures item0 to item9; a result value n shows textures[n - 1].
        /// </summary>
        public Texture2D[] textures = Enumerable.Range(0, 10).Select(i => new Texture2D(8, 8) { name = "item" + i }).ToArray();
        public Transform effects;
        public GameObject bullet;
    }

    /// <summary>
    /// The columns are laid out 100 apart and the rows 80 apart. The wheel uses item index 9; the
    /// effects appear 0.2 s after being asked for, and the callback comes 0.5 s later.
    /// </summary>
    static Slot SlotMachine() {
        var s = new Slot();
        var cam = new GameObject("Camera", typeof(Camera)) { tag = "MainCamera" };
        cam.AddComponent<BELBENEX_ScreenWaveEffect>();
        s.bullet = Ui("Bullet", null, typeof(BELBENEX_Bullet));
        Game(s.bullet);
        var root = Ui("Slot", null);
        s.effects = Ui("Effects", root.transform).transform;
        s.cols = Rows.Select((n, c) => {
            var col = Ui("Col" + c, root.transform).transform;
            for (int r = 0; r < n; r++) Ui("Row" + r, col, typeof(RawImage));
            return col;
        }).ToArray();
        var layer = Ui("Bullets", root.transform).transform;
        var bubble = Ui("Bubble", null, typeof(Spine.Unity.SkeletonGraphic), typeof(BELBENEX_SkeletonAnimAction));
        bubble.GetComponent<BELBENEX_SkeletonAnimAction>().startName = "idle";
        s.roller = Authored<BELBENEX_ItemRoller>(root, r => {
            r._colList = s.cols;
            r._gunL = Gun("GunL", BELBENEX_GunType.left, layer, s.bullet).transform;
            r._gunR = Gun("GunR", BELBENEX_GunType.right, layer, s.bullet).transform;
            r._shootIntervalL = 0.05f; r._showIconTime = 0.5f;
        });
        root.AddComponent<BELBENEX_ItemLayout>()._xDelta = 100;
        root.GetComponent<BELBENEX_ItemLayout>()._yDelta = 80;
        var line = root.AddComponent<BELBENEX_ItemLine>();
        line._parent = s.effects; line._linePrefab = Ui("Line", null); line._particlesPrefab = Ui("Particles", null);
        s.graphic = root.AddComponent<BELBENEX_ItemGraphic>();
        s.graphic._parent = s.effects; s.graphic._bubble = bubble; s.graphic._textureList = s.textures;
        s.graphic._bubbleExplosion = Ui("Explosion", null); s.graphic._bubbleWarn = Ui("Warn", null);
        s.graphic._itemEffectPrefab = s.textures.Select(t => Ui("Effect" + t.name, null, typeof(Animator))).ToArray();
        s.graphic._wheelEffectPrefab = Ui("Wheel", null, typeof(Animator));
        s.graphic._wheelLockEffectPrefab = Ui("WheelLock", null, typeof(Animator));
        s.graphic._wheelIndex = 9; s.graphic._showDelay = 0.2f; s.graphic._showTimeDelta = 0.5f;
        EngineLoop.Step();
        return s;
    }

    /// <summary>
    /// Read column by column: the 3 cells of column 0, then the 4 cells of each of columns 1 to 3,
    /// then the 3 cells of column 4.
    /// </summary>
    static readonly int[] Result = { 1, 2, 3, 4, 5, 6, 7, 8, 1, 2, 3, 4, 5, 6, 7, 8, 1, 2 };

    [Fact]
    public void ReelsStopOnTheGivenItemsShotByTheGunThenRollFinishIsCalled() {
        var s = SlotMachine();
        CallLuaFunc.RollFinish = () => Hook("RollFinish").Call();
        Assert.All(s.cols.SelectMany(c => c.Cast<Transform>()), row => Assert.Equal("idle", row.GetChild(0).GetComponent<Spine.Unity.SkeletonGraphic>().AnimationState.ToString()));
        // Columns sit at x = (c − 2)·100, and rows at y = ((n − 1)/2 − r)·80 for an n-row column:
        // column 0, row 0 gives (−200, 80), and column 3, row 3 gives (100, 1.5·80 − 3·80) = (100,
        // −120).
        Assert.Equal(new Vector3(-200, 80, 0), s.cols[0].Find("Row0").position);
        Assert.Equal(new Vector3(100, -120, 0), s.cols[3].Find("Row3").position);

        s.roller.BeginRoll();
        s.roller.SetFinal(Result, new int[0], new int[0]);
        RunFor(0.5f);
        Assert.Equal(0, Calls("RollFinish"));
        Assert.True(EngineLoop.RunUntil(() => Calls("RollFinish") > 0, 300));

        // Sorting by name puts Row0 to Row3 in order; other children are filtered out.
        var shown = s.cols.SelectMany(c => c.Cast<Transform>().Where(t => t.name.StartsWith("Row")).OrderBy(t => t.name)).Select(t => t.GetComponent<RawImage>()).ToArray();
        Assert.Equal(Result.Select(n => s.textures[n - 1]), shown.Select(g => g.texture));
        Assert.All(shown, g => Assert.True(g.enabled));
        Assert.All(s.cols.SelectMany(c => c.Cast<Transform>()), row => Assert.False(row.GetChild(0).gameObject.activeSelf));
        Assert.Equal(1, Calls("RollFinish"));
        Assert.All(GameObject.Find("GameManager").transform.Cast<Transform>(), b => Assert.False(b.gameObject.activeSelf));
    }

    [Fact]
    public void WinLinesAndEffectsShowAfterTheResultAndClearAway() {
        var s = SlotMachine();
        s.roller.BeginRoll();
        s.roller.SetFinal(Result, new[] { 2, 1, 1, 1, 2 }, new int[0]);
        // The test waits until the last cell's bubble is hidden before showing effects.
        EngineLoop.RunUntil(() => !s.cols[4].Find("Row2").GetChild(0).gameObject.activeSelf, 300);
        lua.DoString("function show(g) g:ShowEffect(hook('ShowEffect')) end");
        lua.GetFunction("show").Call(s.graphic);

        // At 0.3 s the effects (delay 0.2 s) are showing but the callback is not due yet; 0.5 s
        // later it has run once.
        RunFor(0.3f);
        var effects = s.effects.Cast<Transform>().Where(t => t.name.StartsWith("Effect")).ToArray();
        Assert.Equal(new[] { "item1", "item3", "item7", "item3", "item0" }.Select(n => "Effect" + n + "(Clone)"), effects.Select(e => e.name));
        Assert.Equal(new Vector3(-200, 0, 0), effects[0].localPosition);
        Assert.Equal(new Vector3(100, 120, 0), effects[3].localPosition);
        Assert.Equal(6, s.effects.Cast<Transform>().Count(t => t.name.StartsWith("Line")));
        Assert.Equal(0, Calls("ShowEffect"));
        RunFor(0.5f);
        Assert.Equal(1, Calls("ShowEffect"));

        s.graphic.ClearEffect();
        EngineLoop.Step();
        Assert.DoesNotContain(s.effects.Cast<Transform>(), t => t.gameObject.activeSelf && !t.name.StartsWith("Line"));
        Assert.All(s.effects.Cast<Transform>().Where(t => t.name.StartsWith("Effect")), e => Assert.False(e.gameObject.activeSelf));
    }

    [Fact]
    public void GunFiresABulletOntoItsAimAndALaserWithItsSound() {
        var bullet = Ui("Bullet", null, typeof(BELBENEX_Bullet));
        var laser = Ui("Laser", null, typeof(BELBENEX_Bullet));
        var game = Game(bullet, laser);
        var layer = Ui("Bullets", null).transform;
        layer.localPosition = new Vector3(10, 0, 0);
        var gun = Gun("Gun", BELBENEX_GunType.left, layer, bullet, laser);
        CallLuaFunc.PlayAudioEffect = (name, v) => Hook("PlayAudioEffect").Call(name, v);
        bool hit = false;

        gun.ShootBullet(new Vector3(100, 140, 0), () => hit = true);
        var flying = layer.GetChild(0);
        Assert.True(Vector3.Distance(new Vector3(18.28f, 28.28f, 0), flying.localPosition) < 0.01f);
        Assert.Equal(315f, gun.transform.localEulerAngles.z, 2);
        var fire = gun.transform.Find("Skeleton/ShootPos").GetComponent<Image>();
        Assert.True(fire.enabled);
        Assert.True(gun.transform.Find("Skeleton").GetComponent<Animator>().GetBool("shoot"));
        RunFor(0.1f);
        Assert.False(fire.enabled);
        Assert.False(hit);
        RunFor(0.15f);
        Assert.True(hit);
        Assert.Equal(new Vector3(90, 140, 0), flying.localPosition);
        Assert.False(flying.gameObject.activeSelf);
        Assert.Same(game.transform, flying.parent);

        gun.ShootLaser(null);
        Assert.Equal(1, Calls("PlayAudioEffect"));
        Assert.Equal("Laser,0", Last);
    }

    [Fact]
    public void WheelSpinsAndStopsOnTheNumberWithItsBlocksAndMotion() {
        var blocks = Enumerable.Range(0, 2).Select(i => new GameObject("Block" + i).transform).ToArray();
        var wheel = new GameObject("Wheel");
        var action = wheel.AddComponent<BELBENEX_CircleAction>();
        action.blocks = blocks; action.translateY = 2;
        var roller = Authored<BELBENEX_CircleRoller>(wheel, r => {
            r._blockCount = 16; r._perRollAngle = 360; r._orgRollCount = 3; r._orgRollSpeed = 2;
            r._orgMiddleSpeedMul = 1; r._orgLastSecondSpeedMul = 1; r._orgEndSpeedMul = 1; r._orgSpeedUpCount = 1;
        });
        var motion = wheel.AddComponent<BELBENEX_CircleMotion>();
        motion.aimPos = new Vector3(0, 50, 0); motion.aimScale = Vector3.one * 2;
        CallLuaFunc.CircleRollFinish = name => Hook("CircleRollFinish").Call(name);
        EngineLoop.Step();

        // In(0.5) moves the wheel to (0, 50) at scale 2, and the "runOut" block action lifts block
        // 1 by translateY = 2; both are done by 0.6 s.
        motion.In(0.5f);
        roller.OnStartRoll(5);
        roller.OnBlockAction("runOut", 0.25f);
        RunFor(0.6f);
        Assert.Equal(new Vector3(0, 2, 0), blocks[1].localPosition);
        Assert.Equal(new Vector3(0, 50, 0), wheel.transform.localPosition);
        Assert.Equal(Vector3.one * 2, wheel.transform.localScale);
        Assert.True(EngineLoop.RunUntil(() => Calls("CircleRollFinish") > 0, 600));
        Assert.Equal("Wheel", Last);
        Assert.Equal(270f, wheel.transform.localEulerAngles.y, 1);
        roller.OnStartRoll(3);
        Assert.True(EngineLoop.RunUntil(() => Calls("CircleRollFinish") > 1, 600));
        Assert.Equal(315f, wheel.transform.localEulerAngles.y, 1);
        roller.OnStartRoll(9);
        RunFor(0.3f);
        // Stopping early jumps straight to the final angle for 9 (180°). One frame into the next
        // roll the wheel is still within a degree of 180, so that roll starts from where the last
        // one stopped.
        roller.OnStopCircleRoll();
        Assert.Equal(180f, wheel.transform.localEulerAngles.y, 1);
        roller.OnStartRoll(5);
        EngineLoop.Step();
        Assert.InRange(wheel.transform.localEulerAngles.y, 180f, 181f);
        Assert.True(EngineLoop.RunUntil(() => Calls("CircleRollFinish") > 2, 600));
        Assert.Equal(270f, wheel.transform.localEulerAngles.y, 1);
    }

    [Theory]
    [InlineData(16, BELBENEX_CircleRoller.Direction.clockwise, 5, 270f)]
    [InlineData(16, BELBENEX_CircleRoller.Direction.anticlockwise, 5, 270f)]
    [InlineData(12, BELBENEX_CircleRoller.Direction.clockwise, 1, 0f)]
    [InlineData(12, BELBENEX_CircleRoller.Direction.anticlockwise, 1, 0f)]
    [InlineData(10, BELBENEX_CircleRoller.Direction.anticlockwise, 10, 36f)]
    public void WheelStopPositions(int blocks, BELBENEX_CircleRoller.Direction direction, int number, float angle) {
        var roller = Authored<BELBENEX_CircleRoller>(new GameObject("Wheel"), r => {
            r._blockCount = blocks; r._perRollAngle = 360; r._orgRollCount = 3; r._orgRollSpeed = 4; r._direct = direction;
            r._orgMiddleSpeedMul = 1; r._orgLastSecondSpeedMul = 1; r._orgEndSpeedMul = 1; r._orgSpeedUpCount = 1;
        });
        CallLuaFunc.CircleRollFinish = name => Hook("CircleRollFinish").Call(name);
        EngineLoop.Step();
        roller.OnStartRoll(number);
        Assert.True(EngineLoop.RunUntil(() => Calls("CircleRollFinish") > 0, 600));
        // Adding 0.01 before Repeat and taking it off after maps a reading just under 360 to just
        // under 0, so a 0° stop compares as 0.
        Assert.Equal(angle, Mathf.Repeat(roller.transform.localEulerAngles.y + 0.01f, 360f) - 0.01f, 1);
    }

    [Fact]
    public void CoinsFlyToTheAimAndTheLuaCallbackRunsOnce() {
        Game();
        var coin = new GameObject("Coin", typeof(MeshRenderer), typeof(BELBENEX_CoinMotion));
        coin.GetComponent<MeshRenderer>().material = new Material((Shader)null);
        var motion = coin.GetComponent<BELBENEX_CoinMotion>();
        motion._expandSpeed = 5; motion._moveSpeed = 5; motion._expandLenghtMin = 10; motion._expandLenghtMax = 20;
        motion._scale1 = Vector3.zero; motion._scale2 = Vector3.one; motion._scale3 = Vector3.one * 0.5f;
        var effect = new GameObject("CoinEffect").AddComponent<BELBENEX_CoinEffect>();
        effect.coinPrefab = coin;
        effect.baseNode = new GameObject("base").transform;
        effect.aimNode = new GameObject("aim", typeof(Animator)).transform;
        effect.aimNode.position = new Vector3(300, 200, 0);
        lua.DoString("function fly(e) e:ActiveEffect(3, 0.05, 0.2, hook('CoinsArrived')) end");
        lua.GetFunction("fly").Call(effect);

        RunFor(0.2f);
        Assert.Equal(3, effect.transform.childCount);
        Assert.Equal(0, Calls("CoinsArrived"));
        Assert.True(EngineLoop.RunUntil(() => effect.transform.childCount == 0, 120));
        Assert.Equal(1, Calls("CoinsArrived"));
        Assert.True(effect.aimNode.GetComponent<Animator>().GetBool("Scale"));

        lua.GetFunction("fly").Call(effect);
        RunFor(0.38f);
        lua.GetFunction("fly").Call(effect);
        Assert.True(EngineLoop.RunUntil(() => effect.transform.childCount == 0, 240));
        Assert.Equal(3, Calls("CoinsArrived"));
    }

    [Fact]
    public void SkeletonPlaysItsAnimationAndFlashesTheFireEffect() {
        var go = new GameObject("Skeleton", typeof(Spine.Unity.SkeletonGraphic), typeof(Animator));
        var fire = new GameObject("ShootPos", typeof(Image));
        fire.transform.SetParent(go.transform);
        fire.GetComponent<Image>().enabled = false;
        var anim = go.AddComponent<BELBENEX_SkeletonAnimAction>();
        anim.SetAnimName("spin");
        anim.Play();
        anim.PlayCollectAnim(true);
        Assert.Equal("spin", go.GetComponent<Spine.Unity.SkeletonGraphic>().AnimationState.ToString());
        Assert.True(go.GetComponent<Animator>().GetBool("collect"));
        anim.PlayShootAnim(true);
        Assert.True(fire.GetComponent<Image>().enabled);
        RunFor(0.07f);
        Assert.False(fire.GetComponent<Image>().enabled);
    }

    [Fact]
    public void ScreenWaveStartsAfterItsDelayAndEndsWhenTheWavePassesTheScreen() {
        var cam = new GameObject("Camera", typeof(Camera));
        var wave = cam.AddComponent<BELBENEX_ScreenWaveEffect>();
        EngineLoop.Step();
        wave.Blast(0.3f, 0.25f, 0);
        var material = typeof(BELBENEX_ScreenWaveEffect).GetField("_material", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        RunFor(0.2f);
        Assert.Null(material.GetValue(wave));
        RunFor(1.3f);
        var m = (Material)material.GetValue(wave);
        Assert.Equal(0.25f, m.GetFloat("_xDelta"));
        Assert.InRange(m.GetFloat("_curWaveDis"), 0.3f, 0.4f);
        RunFor(3.1f);
        float end = m.GetFloat("_curWaveDis");
        RunFor(0.5f);
        Assert.Equal(end, m.GetFloat("_curWaveDis"));
        Assert.InRange(end, 1.1f, 1.2f);
    }

    [Fact]
    public void NumbersRollToTheirExactTarget() {
        var a = new GameObject("a", typeof(Text)).AddComponent<BELBENEX_NumberManager>();
        var b = new GameObject("b", typeof(Text)).AddComponent<NumberRoller>();
        lua.DoString("function roll(n) n:RollTo(123456789, 1) end");
        lua.GetFunction("roll").Call(a);
        lua.GetFunction("roll").Call(b);
        RunFor(0.5f);
        Assert.InRange(long.Parse(a.text), 60000000, 64000000);
        RunFor(0.6f);
        Assert.Equal("123456789", a.text);
        Assert.Equal("123456789", b.text);
        Assert.Equal("123,456,789", b.GetComponent<Text>().text);
    }

    [Theory]
    [InlineData("12345678", true, "12345678")]
    [InlineData("123456789", true, "123.46M")]
    [InlineData("99999999999", true, "100000.00M")]
    [InlineData("123456789012", true, "123.46B")]
    [InlineData("123456789012345", true, "123.46T")]
    [InlineData("1234567", false, "1,234,567")]
    public void NumberFormattingThresholds(string value, bool unit, string shown) {
        var a = new GameObject("a", typeof(Text)).AddComponent<BELBENEX_NumberManager>();
        var b = new GameObject("b", typeof(Text)).AddComponent<NumberRoller>();
        a._useUnit = b._useUnit = unit;
        a.text = value; b.text = value;
        Assert.Equal(shown, a.GetComponent<Text>().text);
        Assert.Equal(shown, b.GetComponent<Text>().text);
    }

    /// <summary>
    /// A 400 × 100 box at font size 20; the expected sizes assume 10 px per character and 20 px per
    /// line.
    /// </summary>
    static BELBENEX_RichText RichText(string text) {
        var rt = Ui("RichText", null).AddComponent<BELBENEX_RichText>();
        rt.rectTransform.sizeDelta = new Vector2(400, 100);
        rt.font = new Font();
        rt.fontSize = 20;
        rt.text = text;
        return rt;
    }

    /// <summary>
    /// Down and up, then either a click or, when drag is set, begin and end drag in place of the
    /// click.
    /// </summary>
    static void Click(GameObject go, Vector2 at, bool drag = false) {
        var e = new PointerEventData(null) { position = at };
        ExecuteEvents.Execute(go, e, ExecuteEvents.pointerDownHandler);
        if (drag) ExecuteEvents.Execute(go, e, ExecuteEvents.beginDragHandler);
        ExecuteEvents.Execute(go, e, ExecuteEvents.pointerUpHandler);
        if (!drag) ExecuteEvents.Execute(go, e, ExecuteEvents.pointerClickHandler);
        else ExecuteEvents.Execute(go, e, ExecuteEvents.endDragHandler);
    }

    /// <summary>
    /// The vertex stream holds six vertices per drawn quad, so Count / 6 is the quad count and
    /// every sixth vertex starts a quad.
    /// </summary>
    static List<UIVertex> Mesh(BELBENEX_RichText rt) {
        var verts = new List<UIVertex>();
        rt.BuildMesh().GetUIVertexStream(verts);
        return verts;
    }

    [Fact]
    public void RichTextKeepsWhatLuaSetsAndReportsAClickOnALink() {
        var rt = RichText("Go <a href=shop><color=#ff0000>buy</color></a> now");
        rt.onLinkClick = href => Hook("onLinkClick").Call(href);
        Assert.Equal(100f, rt.preferredWidth);
        Assert.Equal(20f, rt.preferredHeight);
        Assert.Equal(new[] { Color.white, Color.white, Color.red, Color.red, Color.red, Color.white, Color.white, Color.white },
            Mesh(rt).Where((v, i) => i % 6 == 0).Select(v => (Color)v.color));

        Click(rt.gameObject, new Vector2(-195, 40));
        Assert.Equal(0, Calls("onLinkClick"));
        Click(rt.gameObject, new Vector2(-160, 40), drag: true);
        Assert.Equal(0, Calls("onLinkClick"));
        Click(rt.gameObject, new Vector2(-160, 40));
        Assert.Equal(1, Calls("onLinkClick"));
        Assert.Equal("shop", Last);

        rt.alignment = TextAnchor.MiddleCenter;
        Click(rt.gameObject, new Vector2(-160, 40));
        Click(rt.gameObject, new Vector2(0, 0));
        Assert.Equal(2, Calls("onLinkClick"));
    }

    [Theory]
    [InlineData("", 0, 0, 0, 5, 0, null)]
    [InlineData("<color=zz>x</color>", 19, 190, 20, 5, 0, null)]
    [InlineData("a</a>b", 6, 60, 20, 5, 0, null)]
    [InlineData("<b>see <a href=\"more\">more", 7, 80, 20, 75, 0, "more")]
    [InlineData("<a href=x>left</a><quad name=coin size=30 />", 5, 70, 20, 5, 0, "x")]
    [InlineData("line\nbreak", 9, 50, 40, 5, 1, null)]
    [InlineData("<a href=far>0123456789012345678901234567890123456789xyz</a>", 43, 400, 40, 5, 1, "far")]
    public void RichTextMarkup(string text, int quads, float width, float height, float clickX, int clickLine, string href) {
        var rt = RichText(text);
        rt.onLinkClick = h => Hook("onLinkClick").Call(h);
        Assert.Equal(width, rt.preferredWidth);
        Assert.Equal(height, rt.preferredHeight);
        Assert.Equal(quads, Mesh(rt).Count / 6);
        Rect area = rt.rectTransform.rect;
        Click(rt.gameObject, new Vector2(area.xMin + clickX, area.yMax - 10 - 20 * clickLine));
        Assert.Equal(href == null ? 0 : 1, Calls("onLinkClick"));
        if (href != null) Assert.Equal(href, Last);
    }
}
