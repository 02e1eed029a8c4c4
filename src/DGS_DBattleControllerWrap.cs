/*
 * Exposes a Unity MonoBehaviour battle controller to Lua through the ToLua binding library.
 * Register runs once per LuaState: it opens a class entry, attaches each static callback under a
 * Lua-visible name, then closes the entry. Each callback reads its arguments from the Lua stack,
 * with slot 1 holding the controller instance. It forwards them to the C# object, pushes any
 * result and returns how many values it pushed. C# exceptions thrown inside a callback are caught
 * and raised as Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; all data lives on the DGS_DBattleController instance that Lua passes
/// in slot 1.
/// </summary>
public class DGS_DBattleControllerWrap
{
	/// <summary>
	/// Must run before any Lua code touches the type. Passing MonoBehaviour as the base type makes
	/// Lua treat the controller as a subclass of it.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DGS_DBattleController), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("IsMousePointCollisionIndex", IsMousePointCollisionIndex);
		L.RegFunction("IsMousePointBossIndex", IsMousePointBossIndex);
		L.RegFunction("IsMousePointNormalIndex", IsMousePointNormalIndex);
		// __eq and __tostring are Lua metamethods: they route == between two wrapped objects, and
		// tostring(obj), to the callbacks below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// Entries with both a getter and a setter can be read and assigned from Lua. The entries
		// after m_color pass null as setter, so this wrap gives Lua read access only.
		L.RegVar("m_smooth", get_m_smooth, set_m_smooth);
		L.RegVar("m_color", get_m_color, set_m_color);
		L.RegVar("NormalModeTransform", get_NormalModeTransform, null);
		L.RegVar("BossModeTransform", get_BossModeTransform, null);
		L.RegVar("Turret", get_Turret, null);
		L.RegVar("MarkGo", get_MarkGo, null);
		L.RegVar("PathProducersRoot", get_PathProducersRoot, null);
		L.RegVar("RandCenter", get_RandCenter, null);
		L.RegVar("RandRaius", get_RandRaius, null);
		L.RegVar("EscapeVectors", get_EscapeVectors, null);
		L.RegVar("Walls", get_Walls, null);
		L.RegVar("Terrain", get_Terrain, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the native Lua library call this static method through a function
	/// pointer, which ahead-of-time platforms such as IL2CPP require. The returned int is the
	/// number of result values left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsMousePointCollisionIndex(IntPtr L)
	{
		try
		{
			// The count includes self: ctrl:IsMousePointCollisionIndex(0.5) fills two slots. Any
			// other count raises a Lua error before the controller is touched.
			ToLua.CheckArgsCount(L, 2);
			DGS_DBattleController obj = (DGS_DBattleController)ToLua.CheckObject(L, 1, typeof(DGS_DBattleController));
			// Lua numbers are doubles, and the cast narrows them to float, keeping about seven
			// significant digits. A value that is not a number in slot 2 raises a Lua error.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.IsMousePointCollisionIndex(arg0);
			// Nothing is pushed, so the Lua call yields no values whatever the C# method computes.
			return 0;
		}
		catch (Exception e)
		{
			// Turns the C# exception into a Lua error, so a failure inside the controller surfaces
			// in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsMousePointBossIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_DBattleController obj = (DGS_DBattleController)ToLua.CheckObject(L, 1, typeof(DGS_DBattleController));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.IsMousePointBossIndex(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsMousePointNormalIndex(IntPtr L)
	{
		try
		{
			// Four slots: self, a vector, and two numbers in slots 3 and 4.
			ToLua.CheckArgsCount(L, 4);
			DGS_DBattleController obj = (DGS_DBattleController)ToLua.CheckObject(L, 1, typeof(DGS_DBattleController));
			// Slot 2 is read as a Unity Vector3 value; the two floats that follow are narrowed
			// from doubles like the other number arguments.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.IsMousePointNormalIndex(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Compares through UnityEngine.Object's overloaded ==, so a destroyed Unity object compares
	/// equal to nil from Lua. A slot holding something that is not a UnityEngine.Object fails the
	/// cast and raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Has no try block. A nil slot 1 yields nil rather than an error, and a wrapped object yields
	/// the text of its ToString.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		object obj = ToLua.ToObject(L, 1);
		if (obj != null)
		{
			LuaDLL.lua_pushstring(L, obj.ToString());
		}
		else
		{
			LuaDLL.lua_pushnil(L);
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_smooth(IntPtr L)
	{
		// Declared before the try, so the catch can tell a nil self apart from a failure inside
		// the field read.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DBattleController obj = (DGS_DBattleController)o;
			float ret = obj.m_smooth;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Example: reading m_smooth on nil leaves o null, the cast of null passes, the field
			// read throws, and Lua sees "attempt to index m_smooth on a nil value". With a real
			// object, the exception's own message is kept.
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index m_smooth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_color(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DBattleController obj = (DGS_DBattleController)o;
			UnityEngine.Color ret = obj.m_color;
			// Color is a struct, so Lua receives a copy of the value. Changing that copy does not
			// alter m_color until it is assigned back through set_m_color.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index m_color on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NormalModeTransform(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DBattleController obj = (DGS_DBattleController)o;
			UnityEngine.Transform ret = obj.NormalModeTransform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index NormalModeTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BossModeTransform(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DBattleController obj = (DGS_DBattleController)o;
			UnityEngine.Transform ret = obj.BossModeTransform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index BossModeTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Turret(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DBattleController obj = (DGS_DBattleController)o;
			UnityEngine.Transform ret = obj.Turret;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Turret on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MarkGo(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DBattleController obj = (DGS_DBattleController)o;
			UnityEngine.Transform ret = obj.MarkGo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index MarkGo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PathProducersRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DBattleController obj = (DGS_DBattleController)o;
			UnityEngine.Transform ret = obj.PathProducersRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index PathProducersRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RandCenter(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DBattleController obj = (DGS_DBattleController)o;
			UnityEngine.Transform ret = obj.RandCenter;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index RandCenter on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RandRaius(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DBattleController obj = (DGS_DBattleController)o;
			float ret = obj.RandRaius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index RandRaius on a nil value");
		}
	}

	/// <summary>
	/// EscapeVectors and Walls are the two array-valued properties; each is pushed as one Lua
	/// value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EscapeVectors(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DBattleController obj = (DGS_DBattleController)o;
			UnityEngine.Transform[] ret = obj.EscapeVectors;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index EscapeVectors on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Walls(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DBattleController obj = (DGS_DBattleController)o;
			UnityEngine.Transform[] ret = obj.Walls;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Walls on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Terrain(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DBattleController obj = (DGS_DBattleController)o;
			UnityEngine.Transform ret = obj.Terrain;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Terrain on a nil value");
		}
	}

	/// <summary>
	/// Setters get the object in slot 1 and the new value in slot 2, as for ctrl.m_smooth = 2. They
	/// push nothing and return 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_smooth(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DBattleController obj = (DGS_DBattleController)o;
			// A value that is not a number raises a Lua error before the assignment, so the old
			// m_smooth stays.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_smooth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index m_smooth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_color(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DBattleController obj = (DGS_DBattleController)o;
			// Slot 2 is read as a Unity Color and copied into the field by value.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.m_color = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index m_color on a nil value");
		}
	}
}
