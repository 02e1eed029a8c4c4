/*
 * Exposes CPlaneBullet, a MonoBehaviour, to Lua, binding SetBulletId, equality, string conversion
 * and the fields m_planeBulletId, ObjType and BulletType to static callbacks. SetBulletId
 * validates its receiver with ToLua.CheckObject against CPlaneBullet. The field accessors instead
 * read the receiver with ToObject and cast it, so a receiver of the wrong type reaches Lua as the
 * InvalidCastException message rather than the nil-value text.
 */
using System;
using LuaInterface;

public class CPlaneBulletWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CPlaneBullet), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetBulletId", SetBulletId);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("m_planeBulletId", get_m_planeBulletId, set_m_planeBulletId);
		L.RegVar("ObjType", get_ObjType, set_ObjType);
		L.RegVar("BulletType", get_BulletType, set_BulletType);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBulletId(IntPtr L)
	{
		try
		{
			// Exactly two values are accepted: bullet:SetBulletId(5) puts the bullet at index 1
			// and 5 at index 2, and any other count raises a Lua error before SetBulletId runs.
			ToLua.CheckArgsCount(L, 2);
			CPlaneBullet obj = (CPlaneBullet)ToLua.CheckObject(L, 1, typeof(CPlaneBullet));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetBulletId(arg0);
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
			// With nil on either side ToObject gives null, and Unity's equality then also returns
			// true when the other side is a destroyed object.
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
	static int get_m_planeBulletId(IntPtr L)
	{
		object o = null;
		try
		{
			// Assigned before the cast so the catch can choose between the nil-value message and
			// the exception's own message.
			o = ToLua.ToObject(L, 1);
			CPlaneBullet obj = (CPlaneBullet)o;
			int ret = obj.m_planeBulletId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index m_planeBulletId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ObjType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CPlaneBullet obj = (CPlaneBullet)o;
			string[] ret = obj.ObjType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index ObjType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BulletType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CPlaneBullet obj = (CPlaneBullet)o;
			string ret = obj.BulletType;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index BulletType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_planeBulletId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CPlaneBullet obj = (CPlaneBullet)o;
			// A Lua value of 12.9 is truncated to 12 before it reaches m_planeBulletId.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_planeBulletId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index m_planeBulletId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ObjType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CPlaneBullet obj = (CPlaneBullet)o;
			// If ToLua.CheckStringArray rejects argument 2, it throws before the assignment, so
			// ObjType keeps its old value.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.ObjType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index ObjType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BulletType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CPlaneBullet obj = (CPlaneBullet)o;
			// A value that CheckString rejects leaves BulletType unchanged, because the assignment
			// comes after the check.
			string arg0 = ToLua.CheckString(L, 2);
			obj.BulletType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index BulletType on a nil value");
		}
	}
}
