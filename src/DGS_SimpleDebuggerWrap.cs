/*
 * Exposes the debugger MonoBehaviour to Lua through tolua. Register declares the class, its
 * equality and tostring metamethods, and six properties, each bound to one static getter and
 * setter below. Every callback receives the raw Lua state, reads its arguments by stack slot,
 * touches the C# object, and returns how many values it pushed back. Per-object properties read
 * their target from slot 1, while Instance is static. Exceptions are caught and turned into Lua
 * errors so they do not escape into native code.
 */
using SELDAVEX_SimpleDebugger = DGS_SimpleDebugger;
public class DGS_SimpleDebuggerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registers the type with MonoBehaviour as its Lua base. Every RegFunction and RegVar
		// until EndClass attaches to this class, so the Begin/End pair must bracket them.
		L.BeginClass(typeof(SELDAVEX_SimpleDebugger), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// Each RegVar pairs a Lua field name with its getter and setter. A getter returns 1 pushed
		// value and a setter returns 0.
		L.RegVar("windowRect", get_windowRect, set_windowRect);
		L.RegVar("Instance", get_Instance, set_Instance);
		L.RegVar("OnMemoryGUI", get_OnMemoryGUI, set_OnMemoryGUI);
		L.RegVar("MaxMonoUsedM", get_MaxMonoUsedM, set_MaxMonoUsedM);
		L.RegVar("MaxAllMemory", get_MaxAllMemory, set_MaxAllMemory);
		L.RegVar("MaxFPS", get_MaxFPS, set_MaxFPS);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both slots are cast to UnityEngine.Object. A non-Unity value throws
			// InvalidCastException, which the catch reports to Lua as an error.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses Unity's overloaded Object equality, so a destroyed object compares equal
			// to nil rather than by plain reference.
			bool o = obj == arg0;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_ToString(System.IntPtr L)
	{
		// There is no try block here. When slot 1 holds nothing convertible, the result is nil
		// instead of an error.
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
	static int get_windowRect(System.IntPtr L)
	{
		// This is declared outside the try so the catch can tell a nil receiver (o still null)
		// from other failures and choose the message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A null receiver passes this cast. The member read that follows then throws
			// NullReferenceException, which becomes the "attempt to index" error.
			SELDAVEX_SimpleDebugger obj = (SELDAVEX_SimpleDebugger)o;
			UnityEngine.Rect ret = obj.windowRect;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index windowRect on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		// Instance is a static property, so no stack slot is read and the current static value is
		// pushed.
		LuaInterface.ToLua.Push(L, SELDAVEX_SimpleDebugger.Instance);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnMemoryGUI(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SELDAVEX_SimpleDebugger obj = (SELDAVEX_SimpleDebugger)o;
			bool ret = obj.OnMemoryGUI;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnMemoryGUI on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MaxMonoUsedM(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SELDAVEX_SimpleDebugger obj = (SELDAVEX_SimpleDebugger)o;
			int ret = obj.MaxMonoUsedM;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxMonoUsedM on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MaxAllMemory(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SELDAVEX_SimpleDebugger obj = (SELDAVEX_SimpleDebugger)o;
			int ret = obj.MaxAllMemory;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxAllMemory on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MaxFPS(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SELDAVEX_SimpleDebugger obj = (SELDAVEX_SimpleDebugger)o;
			int ret = obj.MaxFPS;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxFPS on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_windowRect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SELDAVEX_SimpleDebugger obj = (SELDAVEX_SimpleDebugger)o;
			// CheckObject verifies that slot 2 holds a Rect and returns it as object. The cast
			// unboxes a copy, so the assignment replaces the whole struct.
			UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Rect));
			obj.windowRect = arg0;
			// Setters return 0 because they push nothing back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index windowRect on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Instance(System.IntPtr L)
	{
		try
		{
			// In this static setter slot 1 is ignored. The new value is read from slot 2 and
			// type-checked by CheckUnityObject.
			SELDAVEX_SimpleDebugger arg0 = (SELDAVEX_SimpleDebugger)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(SELDAVEX_SimpleDebugger));
			SELDAVEX_SimpleDebugger.Instance = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnMemoryGUI(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SELDAVEX_SimpleDebugger obj = (SELDAVEX_SimpleDebugger)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.OnMemoryGUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnMemoryGUI on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MaxMonoUsedM(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SELDAVEX_SimpleDebugger obj = (SELDAVEX_SimpleDebugger)o;
			// The Lua number is truncated toward zero, for example 59.9 becomes 59 and -1.5
			// becomes -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.MaxMonoUsedM = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxMonoUsedM on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MaxAllMemory(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SELDAVEX_SimpleDebugger obj = (SELDAVEX_SimpleDebugger)o;
			// This uses the same truncation as MaxMonoUsedM, so fractional values from Lua are
			// cut, not rounded.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.MaxAllMemory = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxAllMemory on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MaxFPS(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SELDAVEX_SimpleDebugger obj = (SELDAVEX_SimpleDebugger)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.MaxFPS = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxFPS on a nil value" : e.Message);
		}
	}
}
