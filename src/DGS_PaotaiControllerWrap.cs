/*
 * Exposes SELDAVEX_PaotaiController, a MonoBehaviour, to Lua as DGS_PaotaiController, with
 * equality, string conversion and two read-only Transform properties. The getters read the
 * instance from stack slot 1 and push a Transform, turning a nil or wrongly typed receiver into a
 * Lua error.
 */
using System;
using LuaInterface;

public class DGS_PaotaiControllerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SELDAVEX_PaotaiController), typeof(UnityEngine.MonoBehaviour), "DGS_PaotaiController");
		// __eq uses UnityEngine.Object's overloaded ==, so a destroyed object and null compare
		// equal as they do in C#. An operand that is not a UnityEngine.Object fails the cast and
		// becomes a Lua error.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// The null setter makes LinkJoint and OriginGo read-only from Lua.
		L.RegVar("LinkJoint", get_LinkJoint, null);
		L.RegVar("OriginGo", get_OriginGo, null);
		L.EndClass();
	}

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
	/// Runs outside any try block and pushes nil when slot 1 holds no object.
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
	static int get_LinkJoint(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_PaotaiController obj = (SELDAVEX_PaotaiController)o;
			UnityEngine.Transform ret = obj.LinkJoint;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// A null o means the receiver itself was missing or nil, so the error names the
			// property instead of repeating the NullReferenceException message.
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index LinkJoint on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OriginGo(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_PaotaiController obj = (SELDAVEX_PaotaiController)o;
			UnityEngine.Transform ret = obj.OriginGo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index OriginGo on a nil value");
		}
	}
}
