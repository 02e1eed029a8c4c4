/*
 * The tests build UI objects in code, add the project's UI components and feed them pointer
 * events, value changes and engine frames. Each test checks both the visible result and what Lua
 * received. Lua() makes a state with every wrap bound and the Recorder script loaded, so handlers
 * made by on(name) append to one shared log. Result reads back that log together with the
 * arguments of the last call. Pointer builds event data whose press raycast names a
 * GraphicRaycaster, optionally on a camera-space canvas, so a drag can be compared with a world
 * movement computed through the same camera. Every test makes its own state and resets the engine
 * loop in the constructor.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class UiTests {
    public UiTests() => EngineLoop.Reset();

    // Lua logs each call by name (with a plain second argument); result() returns the log and the last arguments.
    const string Recorder = "log = {} function on(name) return function(a, b) first, second = a, b " +
        "log[#log + 1] = type(b) == 'userdata' and name or name .. ':' .. tostring(b) end end " +
        "function result() return table.concat(log, ','), first, second end " +
        "function listen(t, ...) for _, e in ipairs({...}) do t['on' .. e] = on(e) end end ";

    /// <summary>
    /// Binding and registration come before the script runs, so the chunk can use both the wraps
    /// and the Recorder helpers.
    /// </summary>
    static LuaState Lua(string chunk) {
        var L = new LuaState();
        L.Start();
        LuaBinder.Bind(L);
        ManualWrap.Register(L);
        L.DoString(Recorder + chunk);
        return L;
    }

    /// <summary>
    /// Stores a recording handler in a global named after itself and returns it, so C# can hand it
    /// to a component.
    /// </summary>
    static LuaFunction Fn(LuaState L, string name) {
        L.DoString(name + " = on('" + name + "')");
        return L.GetFunction(name, true);
    }

    static object[] Result(LuaState L) => L.GetFunction("result", true).Call();

    /// <summary>
    /// The RectTransform is added at creation so the object is a UI element; SetParent with false
    /// keeps its local layout values.
    /// </summary>
    static GameObject Ui(string name, Transform parent = null) {
        var go = new GameObject(name, typeof(RectTransform));
        if (parent != null) go.transform.SetParent(parent, false);
        return go;
    }

    /// <summary>
    /// With an orthographic camera, ScreenToWorldPoint is a linear mapping, so a screen delta gives
    /// the same world delta wherever the drag starts.
    /// </summary>
    static Camera Ortho() {
        var camera = new GameObject("camera").AddComponent<Camera>();
        camera.orthographic = true;
        return camera;
    }

    static PointerEventData Pointer(Vector2 position, Vector2 delta, Camera camera = null) {
        var raycaster = Ui("raycaster").AddComponent<GraphicRaycaster>();
        if (camera != null) {
            var canvas = raycaster.gameObject.AddComponent<Canvas>();
            canvas.renderMode = RenderMode.ScreenSpaceCamera;
            canvas.worldCamera = camera;
        }
        // The result names the raycaster as the module of the press raycast, so handlers can reach
        // the canvas camera set up above.
        return new PointerEventData(null) { position = position, delta = delta, pointerPressRaycast = new RaycastResult { module = raycaster } };
    }

    [Fact]
    public void PointerEventsReachTheLuaFunctionsSetOnTheObject() {
        var L = Lua("");
        var go = Ui("button");
        var num = Ui("Num", go.transform).AddComponent<Image>();
        go.AddComponent<ImageColor>();
        // Sets onClick, onDown, onUp, onBeginDrag, onDrag, onEndDrag and onMove on the transform,
        // each one a recording handler.
        L.GetFunction("listen").Call(go.transform, "Click", "Down", "Up", "BeginDrag", "Drag", "EndDrag", "Move");
        var camera = Ortho();
        EngineLoop.Step();

        var data = Pointer(new Vector2(100, 100), new Vector2(30, 0), camera);
        ExecuteEvents.Execute(go, data, ExecuteEvents.pointerDownHandler);
        // Pressing dims the child named Num to alpha 0.4, and releasing restores it to white.
        Assert.Equal(0.4f, num.color.a, 3);
        ExecuteEvents.Execute(go, data, ExecuteEvents.pointerUpHandler);
        Assert.Equal(Color.white, num.color);
        ExecuteEvents.Execute(go, data, ExecuteEvents.pointerClickHandler);
        ExecuteEvents.Execute(go, data, ExecuteEvents.beginDragHandler);
        ExecuteEvents.Execute(go, data, ExecuteEvents.dragHandler);
        ExecuteEvents.Execute(go, data, ExecuteEvents.endDragHandler);

        var result = Result(L);
        // Every second argument here is the event data, which is userdata, so the log holds bare
        // names; Move appears straight after Drag from the same drag event.
        Assert.Equal("Down,Up,Click,BeginDrag,Drag,Move,EndDrag", result[0]);
        Assert.Same(go.transform, result[1]);
        Assert.Same(data, result[2]);
        // The object must have moved by the world distance between the pointer's previous and
        // current positions, starting from the origin.
        Vector3 moved = camera.ScreenToWorldPoint(data.position) - camera.ScreenToWorldPoint(data.position - data.delta);
        Assert.True(moved.x > 0);
        Assert.Equal(moved, go.transform.position);
    }

    [Theory]
    [InlineData(false, true, true)]
    [InlineData(true, true, false)]
    [InlineData(false, false, false)]
    public void AClickReachesLuaOnlyOffADragAndOnAnInteractableControl(bool dragging, bool interactable, bool reached) {
        var L = Lua("");
        var go = Ui("button");
        go.AddComponent<Button>().interactable = interactable;
        L.GetFunction("listen").Call(go.transform, "Click");
        var data = Pointer(Vector2.zero, Vector2.zero);
        data.dragging = dragging;
        ExecuteEvents.Execute(go, data, ExecuteEvents.pointerClickHandler);
        Assert.Equal(reached ? "Click" : "", Result(L)[0]);
    }

    [Theory]
    [InlineData("on('Moved')", "Moved", true)]
    [InlineData("true", "", true)]
    [InlineData("false", "", false)]
    public void OnMoveTakesAFunctionTrueClearsItsHandlerAndFalseRemovesTheMove(string value, string reached, bool moves) {
        // onMove is set to a handler and then reassigned. A function replaces the handler, true
        // keeps the move but drops the handler, and false removes the move so the piece stays at x
        // 0.
        var L = Lua("function set(t) t.onMove = on('Move') t.onMove = " + value + " end");
        var go = Ui("piece");
        L.GetFunction("set").Call(go.transform);
        EngineLoop.Step();
        ExecuteEvents.Execute(go, Pointer(new Vector2(100, 100), new Vector2(30, 0), Ortho()), ExecuteEvents.dragHandler);
        Assert.Equal(reached, Result(L)[0]);
        Assert.Equal(moves, go.transform.position.x > 0);
    }

    [Fact]
    public void AToggleChangeReachesLuaAndRecoloursItsLabels() {
        var L = Lua("");
        var go = Ui("toggle");
        var toggle = go.AddComponent<Toggle>();
        var label = Ui("Label", go.transform).AddComponent<Text>();
        var shadow = label.gameObject.AddComponent<Shadow>();
        var other = Ui("Other", go.transform).AddComponent<Text>();
        var otherShadow = other.gameObject.AddComponent<Shadow>();
        go.AddComponent<ToggleTextColor>().changeColor = Color.blue;
        var change = go.AddComponent<ToggleChange>();
        change._text = other;
        change._dstTxtColor = Color.yellow;
        change._dstShadowColor = Color.red;
        go.AddComponent<ToggleEventListener>().OnValueChange = Fn(L, "changed");
        EngineLoop.Step();

        toggle.isOn = true;
        // The handler receives the toggle's GameObject and the plain boolean, so the log records
        // "changed:true".
        Assert.Equal("changed:true", Result(L)[0]);
        Assert.Same(go, Result(L)[1]);
        // ToggleTextColor acts on the child named Label: white with its shadow on when the toggle
        // is on, and changeColor with the shadow off when it is off. ToggleChange recolours its
        // own _text and that text's shadow.
        Assert.Equal(Color.white, label.color);
        Assert.True(shadow.enabled);
        Assert.Equal(Color.yellow, other.color);
        Assert.Equal(Color.red, otherShadow.effectColor);
        toggle.isOn = false;
        Assert.Equal(Color.blue, label.color);
        Assert.False(shadow.enabled);
        Assert.Equal(Color.white, other.color);

        // A second toggle has only ToggleTextColor and no step has run, yet its label still turns
        // blue when the toggle turns off.
        var plain = Ui("plain");
        var plainToggle = plain.AddComponent<Toggle>();
        var plainLabel = Ui("Label", plain.transform).AddComponent<Text>();
        plain.AddComponent<ToggleTextColor>().changeColor = Color.blue;
        plainToggle.isOn = true;
        plainToggle.isOn = false;
        Assert.Equal(Color.blue, plainLabel.color);
    }

    [Fact]
    public void UIEventHelpersActOnTheObjectsTheyName() {
        var L = Lua("");
        var root = Ui("root");
        var button = Ui("7", root.transform).AddComponent<Button>();
        Ui("3", root.transform);
        var slider = root.AddComponent<Slider>();
        var layout = root.AddComponent<VerticalLayoutGroup>();

        UIEvent.BtnInteractable(button.transform, false);
        UIEvent.AddSliderOnValueChange(root.transform, Fn(L, "slid"));
        slider.value = 0.5f;
        UIEvent.SetVerticalLayoutGroupSpacing(root.transform, 12f, 4);

        Assert.False(button.interactable);
        // GetChildTrans finds a child by the number in its name: "7" matches, and no child is
        // named 5, so the lookup returns null.
        Assert.Same(button.transform, UIEvent.GetChildTrans(root.transform, 7));
        Assert.Null(UIEvent.GetChildTrans(root.transform, 5));
        // The slider's value arrives as the handler's first argument and its second is nil, so the
        // log shows "slid:nil" and first holds 0.5.
        Assert.Equal("slid:nil", Result(L)[0]);
        Assert.Equal(0.5, System.Convert.ToDouble(Result(L)[1]), 3);
        Assert.Equal(12f, layout.spacing);
        // The test expects the value 4 to give TextAnchor.MiddleCenter, which is member 4 of that
        // enum.
        Assert.Equal(TextAnchor.MiddleCenter, layout.childAlignment);
    }

    [Fact]
    public void DropdownUIFillsItsOptionsAndReportsTheChoice() {
        var L = Lua("function fill(t) DropdownUI.SetDropdown(t, 1, {'low', 'mid', 'high'}, nil) DropdownUI.AddDropdownOnValueChange(t, on('chose')) end");
        var go = Ui("dropdown");
        var dropdown = go.AddComponent<Dropdown>();
        dropdown.captionText = Ui("Label", go.transform).AddComponent<Text>();
        L.GetFunction("fill").Call(go.transform);
        Assert.Equal(new[] { "low", "mid", "high" }, dropdown.options.ConvertAll(o => o.text));
        // Index 1 is zero-based, so 'mid' becomes the caption; choosing value 2 later passes 2 as
        // the handler's first argument.
        Assert.Equal("mid", dropdown.captionText.text);
        dropdown.value = 2;
        Assert.Equal("chose:nil", Result(L)[0]);
        Assert.Equal(2.0, System.Convert.ToDouble(Result(L)[1]));
    }

    [Fact]
    public void AnimatorManagerPlaysTheStateAndCallsBackOnTheClipsEndEventOrOnceItHasPlayedThrough() {
        var L = Lua("");
        new GameObject("Main").AddComponent<LuaFramework.Main>();
        var zip = new System.IO.MemoryStream();
        // The bundle is a zip held in memory with one empty entry, win.prefab, loaded as the asset
        // named "win".
        using (var archive = new System.IO.Compression.ZipArchive(zip, System.IO.Compression.ZipArchiveMode.Create, true)) archive.CreateEntry("win.prefab");
        LuaFramework.ResourceManager.AddBundle("uitests_fx", AssetBundle.LoadFromMemory(zip.ToArray()));
        var prefab = (GameObject)LuaFramework.ResourceManager.LoadAsset("uitests_fx", "win");
        // The prefab gets an Animator whose controller holds a single 0.5 s clip named win, along
        // with AnimatorComplete.
        prefab.AddComponent<Animator>().runtimeAnimatorController = new RuntimeAnimatorController {
            animationClips = new[] { new AnimationClip { name = "win", length = 0.5f } } };
        prefab.AddComponent<AnimatorComplete>();

        // PlayAnimator returns the transform of an object carrying the prefab's Animator, already
        // in the win state, and the start handler runs at once.
        var fx = (Transform)L.DoString("return AnimatorManager.inst:PlayAnimator('uitests_fx', 'win', on('started'), on('ended'))")[0];
        Assert.True(fx.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("win"));
        Assert.Equal("started:nil", Result(L)[0]);
        // Sending OnComplete stands for the clip's end event; the end handler then receives the
        // effect's GameObject.
        fx.gameObject.SendMessage("OnComplete");
        Assert.Equal("started:nil,ended:nil", Result(L)[0]);
        Assert.Same(fx.gameObject, Result(L)[1]);

        L.DoString("AnimatorManager.inst:PlayAnimator_Complete('uitests_fx', 'win', nil, on('played'))");
        // With PlayAnimator_Complete the callback comes only after the clip has played through,
        // later than 27 frames and by 32.
        EngineLoop.Run(27);
        Assert.Equal("started:nil,ended:nil", Result(L)[0]);
        EngineLoop.Run(5);
        Assert.Equal("started:nil,ended:nil,played:nil", Result(L)[0]);
    }

    [Fact]
    public void ScaleToScreenMultipliesItsScaleByTheMainScaleAtStart() {
        // Main.Scale is static, so the finally block restores it for the other tests.
        LuaFramework.Main.Scale = new Vector3(1.5f, 0.5f, 1);
        try {
            var go = Ui("panel");
            go.transform.localScale = new Vector3(2, 2, 2);
            go.AddComponent<LuaFramework.ScaleToScreen>();
            EngineLoop.Step();
            // Each axis is multiplied: 2 × 1.5 = 3, 2 × 0.5 = 1, 2 × 1 = 2.
            Assert.Equal(new Vector3(3, 1, 2), go.transform.localScale);
        } finally {
            LuaFramework.Main.Scale = Vector3.one;
        }
    }

    /// <summary>
    /// Stores the index passed to ScrollCellIndex, which the test expects the list to send to each
    /// cell it fills; Shown reads these to list the rows in child order.
    /// </summary>
    class Cell : MonoBehaviour {
        public int index = -1;
        void ScrollCellIndex(int idx) => index = idx;
    }

    static int[] Shown(RectTransform content) {
        var shown = new List<int>();
        foreach (Transform t in content) shown.Add(t.GetComponent<Cell>().index);
        return shown.ToArray();
    }

    [Fact]
    public void ALoopListFillsItsViewAndRecyclesCellsAtBothEnds() {
        var prefab = Ui("cell");
        prefab.GetComponent<RectTransform>().sizeDelta = new Vector2(100, 50);
        var text = prefab.AddComponent<Text>();
        text.fontSize = 50;
        text.text = "row";
        prefab.AddComponent<Cell>();
        Resources.assets["ListCell"] = prefab;
        var view = Ui("view");
        view.GetComponent<RectTransform>().sizeDelta = new Vector2(100, 200);
        var content = Ui("content", view.transform).GetComponent<RectTransform>();
        content.anchorMin = new Vector2(0, 1);
        content.anchorMax = new Vector2(1, 1);
        content.pivot = new Vector2(0.5f, 1);
        content.sizeDelta = Vector2.zero;
        // The view stays inactive while the list is set up, so InitOnStart runs only once content,
        // count and prefab name are in place.
        view.SetActive(false);
        var list = view.AddComponent<LoopVerticalScrollRect>();
        list.content = content;
        list.totalCount = 20;
        list.prefabSource.prefabName = "ListCell";
        view.AddComponent<RENNOTIA.InitOnStart>();
        view.SetActive(true);
        EngineLoop.Step();
        // Cells are 50 high and the view is 200, so rows 0 to 3 fill it; row 1 spans -50 to -100,
        // and its centre pivot sits at -75.
        Assert.Equal(new[] { 0, 1, 2, 3 }, Shown(content));
        Assert.Equal(-75f, ((RectTransform)content.GetChild(1)).anchoredPosition.y);
        var first = content.GetChild(0);
        // TableKey(0) returns the cell currently showing row 0, and null once that cell is
        // recycled.
        Assert.Same(first, UIEvent.TableKey(0));

        var data = Pointer(Vector2.zero, new Vector2(0, 120));
        ExecuteEvents.Execute(view, data, ExecuteEvents.dragHandler);
        EngineLoop.Step();
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, Shown(content));
        Assert.False(first.gameObject.activeSelf);
        Assert.Null(UIEvent.TableKey(0));
        // Dragging up 120 recycles row 0's cell by deactivating it, and the content shifts back by
        // that row's 50, so 120 − 50 = 70.
        Assert.Equal(70f, content.anchoredPosition.y);

        data.delta = new Vector2(0, -120);
        ExecuteEvents.Execute(view, data, ExecuteEvents.dragHandler);
        EngineLoop.Step();
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, Shown(content));
        Assert.Equal(0f, content.anchoredPosition.y);
        // Dragging back brings row 0 in at the top with the content at 0, and its centre sits at
        // -25.
        Assert.Equal(-25f, ((RectTransform)content.GetChild(0)).anchoredPosition.y);
    }

    [Fact]
    public void UIDepthSortsItsCanvasOrItsRenderers() {
        var panel = Ui("panel");
        // The panel is inactive while its order is set, so UIDepth applies the configured values
        // when it is enabled.
        panel.SetActive(false);
        var depth = panel.AddComponent<UIDepth>();
        depth.order = 5;
        var effect = new GameObject("effect");
        var renderer = new GameObject("sprite").AddComponent<SpriteRenderer>();
        renderer.transform.SetParent(effect.transform);
        var effectDepth = effect.AddComponent<UIDepth>();
        effectDepth.isUI = false;
        effectDepth.order = 3;
        panel.SetActive(true);
        EngineLoop.Step();
        var canvas = panel.GetComponent<Canvas>();
        Assert.True(canvas.overrideSorting);
        Assert.Equal(5, canvas.sortingOrder);
        // As a UI element the panel gets a Canvas that overrides sorting with order 5; with isUI
        // false the order 3 goes to the renderers beneath the effect.
        Assert.Equal(3, renderer.sortingOrder);
    }

    [Fact]
    public void GradientColoursTheMeshFromBottomToTop() {
        var image = Ui("bar").AddComponent<Image>();
        image.gameObject.AddComponent<Gradient>();
        var stream = new List<UIVertex>();
        image.BuildMesh().GetUIVertexStream(stream);
        // The image's quad is written as two triangles, six vertices, with y measured from the
        // centre: vertices above it are white, those below black.
        Assert.Equal(6, stream.Count);
        foreach (var v in stream)
            Assert.Equal(v.position.y > 0 ? (Color32)Color.white : (Color32)Color.black, v.color);
    }

    [Fact]
    public void GravityEffectFollowsTheTiltWithinItsRange() {
        var go = new GameObject("background");
        var effect = go.AddComponent<GravityEffect>();
        effect.rangeWidth = 30;
        effect.rangeHeight = 15;
        // One step runs the effect's start-up before the tilt is set.
        EngineLoop.Step();
        Input.acceleration = new Vector3(0.6f, 0.1f, 0);
        EngineLoop.Run(60);
        // After 60 frames, x has reached its 30 limit, while y, with the smaller tilt, settles
        // between 9 and 10 within its range of 15.
        Assert.Equal(30f, go.transform.localPosition.x, 3);
        Assert.InRange(go.transform.localPosition.y, 9f, 10f);
    }
}
