/*
 * Binds BELBENEX_ItemLayout into Lua. Register maps AdjustPos, GetLineEdgePosition,
 * GetLinePosition, the equality and string metamethods, and the _xDelta, _yDelta and
 * _lineEdgeOffset fields to static callbacks. AdjustPos chooses between two C# overloads by stack
 * size alone. The position getters convert two Lua numbers to int indices and push back the
 * resulting Vector3. Field accessors move float values in both directions. Exceptions in every
 * callback except Lua_ToString become Lua errors.
 */
using System;
using LuaInterface;

public class BELBENEX_ItemLayoutWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BELBENEX_ItemLayout), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("AdjustPos", AdjustPos);
		L.RegFunction("GetLineEdgePosition", GetLineEdgePosition);
		L.RegFunction("GetLinePosition", GetLinePosition);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("_xDelta", get__xDelta, set__xDelta);
		L.RegVar("_yDelta", get__yDelta, set__yDelta);
		L.RegVar("_lineEdgeOffset", get__lineEdgeOffset, set__lineEdgeOffset);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AdjustPos(IntPtr L)
	{
		try
		{
			// The stack size includes self, so layout:AdjustPos(1.5, 2) gives a count of 3, and
			// layout:AdjustPos(go, 1, 2) gives 4.
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				// The overload is picked by count only; three values of the wrong types raise a
				// check error instead of trying the other overload.
				BELBENEX_ItemLayout obj = (BELBENEX_ItemLayout)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemLayout));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.AdjustPos(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				BELBENEX_ItemLayout obj = (BELBENEX_ItemLayout)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemLayout));
				// CheckUnityObject requires a GameObject at index 2.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
				// Both indices are truncated toward zero, so 1.7 becomes 1.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.AdjustPos(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, including a bare call with only self, raises a Lua error naming
				// the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BELBENEX_ItemLayout.AdjustPos");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLineEdgePosition(IntPtr L)
	{
		try
		{
			// The count includes self, so exactly two numbers must follow the instance.
			ToLua.CheckArgsCount(L, 3);
			BELBENEX_ItemLayout obj = (BELBENEX_ItemLayout)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemLayout));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// The returned Vector3 is a struct, so Lua receives a copy; ToLua.Push converts it to
			// Lua's vector form.
			UnityEngine.Vector3 o = obj.GetLineEdgePosition(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLinePosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BELBENEX_ItemLayout obj = (BELBENEX_ItemLayout)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemLayout));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// This has the same argument rules as GetLineEdgePosition: both numbers are truncated
			// to int.
			UnityEngine.Vector3 o = obj.GetLinePosition(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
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
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == operator treats a destroyed object as equal to null.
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
		// This has no exception guard; nil self pushes nil.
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
	static int get__xDelta(IntPtr L)
	{
		object o = null;
		try
		{
			// ToObject does not check the type; a nil self gives null, and the field read throws
			// into the catch.
			o = ToLua.ToObject(L, 1);
			BELBENEX_ItemLayout obj = (BELBENEX_ItemLayout)o;
			float ret = obj._xDelta;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _xDelta on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__yDelta(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_ItemLayout obj = (BELBENEX_ItemLayout)o;
			float ret = obj._yDelta;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _yDelta on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__lineEdgeOffset(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_ItemLayout obj = (BELBENEX_ItemLayout)o;
			float ret = obj._lineEdgeOffset;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _lineEdgeOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__xDelta(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_ItemLayout obj = (BELBENEX_ItemLayout)o;
			// The Lua double is narrowed to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._xDelta = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _xDelta on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__yDelta(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_ItemLayout obj = (BELBENEX_ItemLayout)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._yDelta = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _yDelta on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__lineEdgeOffset(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_ItemLayout obj = (BELBENEX_ItemLayout)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._lineEdgeOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// If self was nil, the message reads as a Lua indexing error; otherwise the original
			// exception text is kept.
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _lineEdgeOffset on a nil value");
		}
	}
}
