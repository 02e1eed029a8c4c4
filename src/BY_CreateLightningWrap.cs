/*
 * Exposes BY_CreateLightning components to Lua. Register opens a class based on the MonoBehaviour
 * binding and binds SetLineVertex, equality and string metamethods, and a getter and setter for
 * each of six fields. Every callback takes the component as Lua argument 1 and moves values
 * between the Lua stack and the C# field or method. It returns the number of values pushed: 1 for
 * getters, equality and tostring, and 0 for setters and SetLineVertex. The three float fields
 * cross as Lua numbers, startPos and endPos as Unity object references, and isStartRend as a Lua
 * boolean. Thrown exceptions are caught in each callback and raised as Lua errors by
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class BY_CreateLightningWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is given as the base type, so the class is linked to that binding and
		// inherits its members on the Lua side.
		L.BeginClass(typeof(BY_CreateLightning), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetLineVertex", new LuaCSFunction(BY_CreateLightningWrap.SetLineVertex));
		L.RegFunction("__eq", new LuaCSFunction(BY_CreateLightningWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(BY_CreateLightningWrap.Lua_ToString));
		// Every field here is registered with both a getter and a setter, so all six can be read
		// and written from Lua.
		L.RegVar("intervalTime", new LuaCSFunction(BY_CreateLightningWrap.get_intervalTime), new LuaCSFunction(BY_CreateLightningWrap.set_intervalTime));
		L.RegVar("detail", new LuaCSFunction(BY_CreateLightningWrap.get_detail), new LuaCSFunction(BY_CreateLightningWrap.set_detail));
		L.RegVar("lightningWarp", new LuaCSFunction(BY_CreateLightningWrap.get_lightningWarp), new LuaCSFunction(BY_CreateLightningWrap.set_lightningWarp));
		L.RegVar("startPos", new LuaCSFunction(BY_CreateLightningWrap.get_startPos), new LuaCSFunction(BY_CreateLightningWrap.set_startPos));
		L.RegVar("endPos", new LuaCSFunction(BY_CreateLightningWrap.get_endPos), new LuaCSFunction(BY_CreateLightningWrap.set_endPos));
		L.RegVar("isStartRend", new LuaCSFunction(BY_CreateLightningWrap.get_isStartRend), new LuaCSFunction(BY_CreateLightningWrap.set_isStartRend));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLineVertex(IntPtr L)
	{
		int result;
		try
		{
			// Three arguments are expected: the component from a colon call, then the two
			// Transforms. Any other count throws before any argument is converted.
			ToLua.CheckArgsCount(L, 3);
			BY_CreateLightning bY_CreateLightning = (BY_CreateLightning)ToLua.CheckObject(L, 1, typeof(BY_CreateLightning));
			// Argument 2 becomes the first Transform parameter and argument 3 the second, so the
			// order of the Lua call decides which Transform is passed first.
			UnityEngine.Transform transform = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			UnityEngine.Transform transform2 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.Transform));
			bY_CreateLightning.SetLineVertex(transform, transform2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The overloaded Unity == treats a destroyed component as equal to a null operand, so
			// the result is not a plain reference comparison.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_ToString(IntPtr L)
	{
		// This callback has no try block; a null object yields nil and one value is always
		// returned.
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_intervalTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// If argument 1 is nil, the cast gives null and the field read throws, which produces
			// the fixed "nil value" message. A wrong non-null type fails the cast and reports the
			// exception message instead. Every accessor below follows this pattern.
			obj = ToLua.ToObject(L, 1);
			BY_CreateLightning bY_CreateLightning = (BY_CreateLightning)obj;
			float intervalTime = bY_CreateLightning.intervalTime;
			// The float is widened to double for Lua, which is exact.
			LuaDLL.lua_pushnumber(L, (double)intervalTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index intervalTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_detail(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_CreateLightning bY_CreateLightning = (BY_CreateLightning)obj;
			float detail = bY_CreateLightning.detail;
			// detail is a float, so Lua receives any fractional part unchanged, for example 2.5
			// stays 2.5.
			LuaDLL.lua_pushnumber(L, (double)detail);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index detail on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lightningWarp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_CreateLightning bY_CreateLightning = (BY_CreateLightning)obj;
			float lightningWarp = bY_CreateLightning.lightningWarp;
			// The value is widened to a Lua number in the same way as intervalTime.
			LuaDLL.lua_pushnumber(L, (double)lightningWarp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index lightningWarp on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_startPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_CreateLightning bY_CreateLightning = (BY_CreateLightning)obj;
			UnityEngine.Transform startPos = bY_CreateLightning.startPos;
			// Transform is a reference type, so Lua receives the same Transform the component
			// holds, not a copy.
			ToLua.Push(L, startPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index startPos on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_endPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_CreateLightning bY_CreateLightning = (BY_CreateLightning)obj;
			UnityEngine.Transform endPos = bY_CreateLightning.endPos;
			// endPos is pushed as a Unity object reference in the same way as startPos.
			ToLua.Push(L, endPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index endPos on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isStartRend(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_CreateLightning bY_CreateLightning = (BY_CreateLightning)obj;
			bool isStartRend = bY_CreateLightning.isStartRend;
			// The field is pushed as a real Lua boolean, not as a number.
			LuaDLL.lua_pushboolean(L, isStartRend);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index isStartRend on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_intervalTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_CreateLightning bY_CreateLightning = (BY_CreateLightning)obj;
			// The Lua double is narrowed to float, so a value such as 0.05 is stored as the
			// nearest float and get_intervalTime returns that slightly different value.
			float intervalTime = (float)LuaDLL.luaL_checknumber(L, 2);
			bY_CreateLightning.intervalTime = intervalTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index intervalTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_detail(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_CreateLightning bY_CreateLightning = (BY_CreateLightning)obj;
			// The value is narrowed to float like intervalTime, and fractional values are kept
			// rather than rounded to whole numbers.
			float detail = (float)LuaDLL.luaL_checknumber(L, 2);
			bY_CreateLightning.detail = detail;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index detail on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lightningWarp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_CreateLightning bY_CreateLightning = (BY_CreateLightning)obj;
			// The value is narrowed from double to float here as well.
			float lightningWarp = (float)LuaDLL.luaL_checknumber(L, 2);
			bY_CreateLightning.lightningWarp = lightningWarp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index lightningWarp on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_startPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_CreateLightning bY_CreateLightning = (BY_CreateLightning)obj;
			// CheckUnityObject requires argument 2 to be a Transform before the assignment
			// replaces the current start Transform.
			UnityEngine.Transform startPos = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			bY_CreateLightning.startPos = startPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index startPos on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_endPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_CreateLightning bY_CreateLightning = (BY_CreateLightning)obj;
			// Argument 2 is validated as a Transform in the same way as in set_startPos.
			UnityEngine.Transform endPos = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			bY_CreateLightning.endPos = endPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index endPos on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isStartRend(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_CreateLightning bY_CreateLightning = (BY_CreateLightning)obj;
			// Argument 2 is read through luaL_checkboolean, the boolean counterpart of the
			// luaL_checknumber reads used by the three float setters.
			bool isStartRend = LuaDLL.luaL_checkboolean(L, 2);
			bY_CreateLightning.isStartRend = isStartRend;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index isStartRend on a nil value");
		}
		return result;
	}
}
