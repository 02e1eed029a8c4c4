/*
 * Exposes SELDAVEX_LightmapController to Lua under the name DGS_LightmapController through the
 * ToLua binding layer. Register builds the Lua class table once against a LuaState. Every other
 * static method is a LuaCSFunction callback: it reads its arguments off the Lua stack, forwards
 * them to the controller found at stack slot 1 (self, as with colon-call syntax), pushes any
 * result and returns how many values it pushed. Exceptions raised while checking arguments or
 * running the call are caught and handed back to Lua as Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class DGS_LightmapControllerWrap
{
	/// <summary>
	/// BeginClass names MonoBehaviour as the base type and sets the Lua-side name. All RegFunction
	/// and RegVar calls belong between BeginClass and EndClass. The string given to each Reg call
	/// is the name script code indexes, and it need not match the C# name, as with __eq mapped to
	/// op_Equality.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SELDAVEX_LightmapController), typeof(UnityEngine.MonoBehaviour), "DGS_LightmapController");
		L.RegFunction("InitLT", InitLT);
		L.RegFunction("GetLightmap", GetLightmap);
		L.RegFunction("ApplyLightmap", ApplyLightmap);
		L.RegFunction("GetSkybox", GetSkybox);
		L.RegFunction("ApplySkybox", ApplySkybox);
		L.RegFunction("ApplyRender", ApplyRender);
		// __eq and __tostring are Lua metamethods, so == between two wrapped objects and
		// tostring(obj) in script are routed to op_Equality and Lua_ToString.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// Each RegVar pairs a getter and a setter, so a script read such as ctrl.curLT calls
		// get_curLT and an assignment calls set_curLT.
		L.RegVar("dayLightmapFar", get_dayLightmapFar, set_dayLightmapFar);
		L.RegVar("dayLightmapNear", get_dayLightmapNear, set_dayLightmapNear);
		L.RegVar("daySkyboxMaterial", get_daySkyboxMaterial, set_daySkyboxMaterial);
		L.RegVar("nightLightmapFar", get_nightLightmapFar, set_nightLightmapFar);
		L.RegVar("nightLightmapNear", get_nightLightmapNear, set_nightLightmapNear);
		L.RegVar("nightSkyboxMaterial", get_nightSkyboxMaterial, set_nightSkyboxMaterial);
		L.RegVar("curLT", get_curLT, set_curLT);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native-callable LuaCSFunction, which ahead-of-time
	/// runtimes such as IL2CPP need in order to hand the delegate to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitLT(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required, the controller at slot 1 and a number at slot
			// 2; any other count raises an error before the controller is touched.
			ToLua.CheckArgsCount(L, 2);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)ToLua.CheckObject(L, 1, typeof(SELDAVEX_LightmapController));
			// luaL_checknumber errors if slot 2 is not a number; the cast to int then truncates
			// toward zero, so 3.9 from Lua becomes 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InitLT(arg0);
			// Returning 0 tells Lua that nothing was pushed, so the call yields no values in
			// script.
			return 0;
		}
		catch (Exception e)
		{
			// The caught exception is raised on this Lua state as a Lua error, and the returned
			// value is what the callback gives back to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLightmap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)ToLua.CheckObject(L, 1, typeof(SELDAVEX_LightmapController));
			// The LightmapType enum arrives as a boxed object rather than a plain number, so
			// CheckObject verifies that slot 2 holds exactly that type.
			SELDAVEX_LightmapController.LightmapType arg0 = (SELDAVEX_LightmapController.LightmapType)ToLua.CheckObject(L, 2, typeof(SELDAVEX_LightmapController.LightmapType));
			UnityEngine.LightmapData[] o = obj.GetLightmap(arg0);
			// Push converts the LightmapData array for Lua, and returning 1 reports that one
			// result sits on the stack.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ApplyLightmap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)ToLua.CheckObject(L, 1, typeof(SELDAVEX_LightmapController));
			// CheckObjectArray converts the value at slot 2 into a LightmapData array and raises
			// an error if it cannot.
			UnityEngine.LightmapData[] arg0 = ToLua.CheckObjectArray<UnityEngine.LightmapData>(L, 2);
			obj.ApplyLightmap(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSkybox(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)ToLua.CheckObject(L, 1, typeof(SELDAVEX_LightmapController));
			SELDAVEX_LightmapController.LightmapType arg0 = (SELDAVEX_LightmapController.LightmapType)ToLua.CheckObject(L, 2, typeof(SELDAVEX_LightmapController.LightmapType));
			// Same argument handling as GetLightmap, but a single Material is returned.
			UnityEngine.Material o = obj.GetSkybox(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ApplySkybox(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)ToLua.CheckObject(L, 1, typeof(SELDAVEX_LightmapController));
			// CheckUnityObject requires slot 2 to be a Material before ApplySkybox runs.
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Material));
			obj.ApplySkybox(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ApplyRender(IntPtr L)
	{
		try
		{
			// ApplyRender takes no argument besides self, so the required count is 1.
			ToLua.CheckArgsCount(L, 1);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)ToLua.CheckObject(L, 1, typeof(SELDAVEX_LightmapController));
			obj.ApplyRender();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. If either operand is not a UnityEngine.Object, the cast
			// throws and the catch turns it into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, which compares the underlying engine
			// objects, so a destroyed object compares equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		// No argument checking is done here. A nil or non-object slot 1 gives null, and nil is
		// pushed instead of a string.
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
	static int get_dayLightmapFar(IntPtr L)
	{
		// o is declared outside the try so the catch can tell whether slot 1 held nil.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// The cast only converts the reference. A nil self gives null here, and the field
			// access on the next line then throws NullReferenceException.
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)o;
			UnityEngine.Texture2D[] ret = obj.dayLightmapFar;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When self was nil, the exception text is replaced with a Lua-style "attempt to index
			// dayLightmapFar on a nil value". Otherwise, for example when a wrong-typed self makes
			// the cast throw InvalidCastException, the exception's own message is kept.
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index dayLightmapFar on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dayLightmapNear(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)o;
			UnityEngine.Texture2D[] ret = obj.dayLightmapNear;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index dayLightmapNear on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_daySkyboxMaterial(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)o;
			UnityEngine.Material ret = obj.daySkyboxMaterial;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index daySkyboxMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nightLightmapFar(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)o;
			UnityEngine.Texture2D[] ret = obj.nightLightmapFar;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index nightLightmapFar on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nightLightmapNear(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)o;
			UnityEngine.Texture2D[] ret = obj.nightLightmapNear;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index nightLightmapNear on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nightSkyboxMaterial(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)o;
			UnityEngine.Material ret = obj.nightSkyboxMaterial;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index nightSkyboxMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_curLT(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)o;
			// curLT is pushed as a boxed LightmapType, the same type that GetLightmap, GetSkybox
			// and set_curLT require through CheckObject.
			SELDAVEX_LightmapController.LightmapType ret = obj.curLT;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index curLT on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dayLightmapFar(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)o;
			// Setters read the new value from slot 2, with the controller at slot 1. If slot 2
			// cannot become a Texture2D array, the exception is thrown before the assignment, so
			// the field keeps its old value.
			UnityEngine.Texture2D[] arg0 = ToLua.CheckObjectArray<UnityEngine.Texture2D>(L, 2);
			obj.dayLightmapFar = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index dayLightmapFar on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dayLightmapNear(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)o;
			UnityEngine.Texture2D[] arg0 = ToLua.CheckObjectArray<UnityEngine.Texture2D>(L, 2);
			obj.dayLightmapNear = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index dayLightmapNear on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_daySkyboxMaterial(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)o;
			// CheckUnityObject requires a Material at slot 2. On failure the assignment is not
			// reached, and the nil-self message rule in the catch still applies.
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Material));
			obj.daySkyboxMaterial = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index daySkyboxMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nightLightmapFar(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)o;
			UnityEngine.Texture2D[] arg0 = ToLua.CheckObjectArray<UnityEngine.Texture2D>(L, 2);
			obj.nightLightmapFar = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index nightLightmapFar on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nightLightmapNear(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)o;
			UnityEngine.Texture2D[] arg0 = ToLua.CheckObjectArray<UnityEngine.Texture2D>(L, 2);
			obj.nightLightmapNear = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index nightLightmapNear on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nightSkyboxMaterial(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)o;
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Material));
			obj.nightSkyboxMaterial = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index nightSkyboxMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_curLT(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LightmapController obj = (SELDAVEX_LightmapController)o;
			// As with GetLightmap's argument, the new curLT must be a boxed LightmapType; a plain
			// Lua number fails the CheckObject type check.
			SELDAVEX_LightmapController.LightmapType arg0 = (SELDAVEX_LightmapController.LightmapType)ToLua.CheckObject(L, 2, typeof(SELDAVEX_LightmapController.LightmapType));
			obj.curLT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index curLT on a nil value");
		}
	}
}
