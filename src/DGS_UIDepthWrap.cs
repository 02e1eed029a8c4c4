/// <summary>
/// Exposes SELDAVEX_UIDepth to Lua as "DGS_UIDepth", a MonoBehaviour subclass, with equality,
/// string conversion and read/write access to order, isUI, canvas and graphicRaycaster. Register
/// binds the static callbacks to a LuaState. Each callback reads the target object from stack slot
/// 1, and each setter reads the new value from slot 2. Getters push one value and return 1, while
/// setters return 0. Exceptions become Lua errors through toluaL_exception, with a message that
/// tells a nil target apart from other failures.
/// </summary>
public class DGS_UIDepthWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        // Every RegFunction and RegVar call must sit between BeginClass and EndClass so that it
        // lands in this class's table.
        L.BeginClass(typeof(SELDAVEX_UIDepth), typeof(UnityEngine.MonoBehaviour), "DGS_UIDepth");
        L.RegFunction("__eq", new LuaInterface.LuaCSFunction(DGS_UIDepthWrap.op_Equality));
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(DGS_UIDepthWrap.Lua_ToString));
        // Each RegVar pairs a getter with a setter, so reading a field from Lua calls get_order
        // and assigning to it calls set_order.
        L.RegVar("order", new LuaInterface.LuaCSFunction(DGS_UIDepthWrap.get_order), new LuaInterface.LuaCSFunction(DGS_UIDepthWrap.set_order));
        L.RegVar("isUI", new LuaInterface.LuaCSFunction(DGS_UIDepthWrap.get_isUI), new LuaInterface.LuaCSFunction(DGS_UIDepthWrap.set_isUI));
        L.RegVar("canvas", new LuaInterface.LuaCSFunction(DGS_UIDepthWrap.get_canvas), new LuaInterface.LuaCSFunction(DGS_UIDepthWrap.set_canvas));
        L.RegVar("graphicRaycaster", new LuaInterface.LuaCSFunction(DGS_UIDepthWrap.get_graphicRaycaster), new LuaInterface.LuaCSFunction(DGS_UIDepthWrap.set_graphicRaycaster));
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int op_Equality(System.IntPtr L)
    {
        int result;
        try
        {
            // The __eq metamethod receives both operands, so exactly two arguments are required.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object a = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object b = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // Both operands are typed as UnityEngine.Object, so this uses Unity's overloaded ==
            // operator rather than plain reference equality.
            bool b2 = a == b;
            LuaInterface.LuaDLL.lua_pushboolean(L, b2);
            result = 1;
        }
        catch (System.Exception e)
        {
            // No custom message is passed here, unlike the property accessors below.
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Lua_ToString(System.IntPtr L)
    {
        // This method has no try/catch. A nil or missing argument yields nil rather than an error,
        // and exactly one value is always returned.
        object obj = LuaInterface.ToLua.ToObject(L, 1);
        if (obj != null)
        {
            LuaInterface.LuaDLL.lua_pushstring(L, obj.ToString());
        }
        else
        {
            LuaInterface.LuaDLL.lua_pushnil(L);
        }
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_order(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            // A target of another type fails this cast and is reported with the exception's own
            // message. A nil target casts to null, then fails on the next line and is reported as
            // indexing a nil value.
            SELDAVEX_UIDepth seldavex_UIDepth = (SELDAVEX_UIDepth)obj;
            int order = seldavex_UIDepth.order;
            LuaInterface.LuaDLL.lua_pushinteger(L, order);
            result = 1;
        }
        catch (System.Exception e)
        {
            // obj is assigned before the cast, so a non-null obj means the object was found and
            // the failure came from the cast or the member access.
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index order on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_isUI(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            SELDAVEX_UIDepth seldavex_UIDepth = (SELDAVEX_UIDepth)obj;
            bool isUI = seldavex_UIDepth.isUI;
            LuaInterface.LuaDLL.lua_pushboolean(L, isUI);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index isUI on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_canvas(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            SELDAVEX_UIDepth seldavex_UIDepth = (SELDAVEX_UIDepth)obj;
            UnityEngine.Canvas canvas = seldavex_UIDepth.canvas;
            // The canvas is pushed as a Unity object reference, so Lua receives the Canvas itself
            // rather than a copy of its data.
            LuaInterface.ToLua.Push(L, canvas);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index canvas on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_graphicRaycaster(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            SELDAVEX_UIDepth seldavex_UIDepth = (SELDAVEX_UIDepth)obj;
            UnityEngine.UI.GraphicRaycaster graphicRaycaster = seldavex_UIDepth.graphicRaycaster;
            LuaInterface.ToLua.Push(L, graphicRaycaster);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index graphicRaycaster on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_order(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            SELDAVEX_UIDepth seldavex_UIDepth = (SELDAVEX_UIDepth)obj;
            // luaL_checknumber returns a double, and the cast truncates toward zero, so 3.9
            // becomes 3 and -2.5 becomes -2.
            int order = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            seldavex_UIDepth.order = order;
            // Setters leave nothing on the Lua stack, so they report zero results.
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index order on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_isUI(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            SELDAVEX_UIDepth seldavex_UIDepth = (SELDAVEX_UIDepth)obj;
            // The value in slot 2 must be a Lua boolean, checked by luaL_checkboolean before it is
            // stored.
            bool isUI = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            seldavex_UIDepth.isUI = isUI;
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index isUI on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_canvas(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            SELDAVEX_UIDepth seldavex_UIDepth = (SELDAVEX_UIDepth)obj;
            // CheckUnityObject validates slot 2 against the Canvas type before the cast, so a
            // mismatched argument raises an error instead of storing a wrong reference.
            UnityEngine.Canvas canvas = (UnityEngine.Canvas)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Canvas));
            seldavex_UIDepth.canvas = canvas;
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index canvas on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_graphicRaycaster(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            SELDAVEX_UIDepth seldavex_UIDepth = (SELDAVEX_UIDepth)obj;
            // The same type check applies as for canvas, here against GraphicRaycaster.
            UnityEngine.UI.GraphicRaycaster graphicRaycaster = (UnityEngine.UI.GraphicRaycaster)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.UI.GraphicRaycaster));
            seldavex_UIDepth.graphicRaycaster = graphicRaycaster;
            result = 0;
        }
        catch (System.Exception e)
        {
            // Errors from reading slot 2 are reported with their own message, because obj was
            // already resolved from slot 1.
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index graphicRaycaster on a nil value");
        }
        return result;
    }
}
