/*
 * Exposes a weapon MonoBehaviour to Lua scripts run through the ToLua binding layer. Register adds
 * a class table under the Lua state's current namespace. It maps three no-argument methods, Lua
 * equality and tostring metamethods, and five read/write fields to the static callbacks below.
 * Each callback reads its arguments from the Lua stack and calls or touches the C# object. It
 * returns how many values it pushed back, and turns any C# exception into a Lua error through
 * toluaL_exception. The callbacks keep no state between calls; everything they use arrives on the
 * Lua stack.
 */
using System;
using LuaInterface;
using UnityEngine;

public class DGS_DObjectWeaponWrap
{
	/// <summary>
	/// Must run while the LuaState is open for binding; every RegFunction and RegVar call has to
	/// sit between BeginClass and EndClass, or it lands on the wrong table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua lookups that miss here fall through to the
		// members already bound for the base type.
		L.BeginClass(typeof(DGS_DObjectWeapon), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("EnableCollider", new LuaCSFunction(DGS_DObjectWeaponWrap.EnableCollider));
		L.RegFunction("DisableCollider", new LuaCSFunction(DGS_DObjectWeaponWrap.DisableCollider));
		L.RegFunction("Clear", new LuaCSFunction(DGS_DObjectWeaponWrap.Clear));
		L.RegFunction("__eq", new LuaCSFunction(DGS_DObjectWeaponWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(DGS_DObjectWeaponWrap.Lua_ToString));
		// Each RegVar pairs a getter and a setter, so Lua reads like `w.uid` and writes like
		// `w.uid = 5` are routed to the matching get_ or set_ callback.
		L.RegVar("uid", new LuaCSFunction(DGS_DObjectWeaponWrap.get_uid), new LuaCSFunction(DGS_DObjectWeaponWrap.set_uid));
		L.RegVar("id", new LuaCSFunction(DGS_DObjectWeaponWrap.get_id), new LuaCSFunction(DGS_DObjectWeaponWrap.set_id));
		L.RegVar("collider", new LuaCSFunction(DGS_DObjectWeaponWrap.get_collider), new LuaCSFunction(DGS_DObjectWeaponWrap.set_collider));
		L.RegVar("rigidbody", new LuaCSFunction(DGS_DObjectWeaponWrap.get_rigidbody), new LuaCSFunction(DGS_DObjectWeaponWrap.set_rigidbody));
		L.RegVar("luaObject", new LuaCSFunction(DGS_DObjectWeaponWrap.get_luaObject), new LuaCSFunction(DGS_DObjectWeaponWrap.set_luaObject));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled platforms, such as IL2CPP builds, call this static
	/// method from native code as a Lua C function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableCollider(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is accepted, the receiver: `w:EnableCollider()` passes `w` as
			// argument 1, while `w.EnableCollider()` passes none and raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if argument 1 is not a DGS_DObjectWeapon, so the call
			// below always gets an object of that type.
			DGS_DObjectWeapon dgs_DObjectWeapon = (DGS_DObjectWeapon)ToLua.CheckObject(L, 1, typeof(DGS_DObjectWeapon));
			dgs_DObjectWeapon.EnableCollider();
			// Zero tells Lua that nothing was pushed, so the Lua call yields no return values.
			result = 0;
		}
		catch (Exception e)
		{
			// The exception is reported to Lua as an error, which unwinds the Lua call instead of
			// letting the exception cross into native code.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisableCollider(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_DObjectWeapon dgs_DObjectWeapon = (DGS_DObjectWeapon)ToLua.CheckObject(L, 1, typeof(DGS_DObjectWeapon));
			dgs_DObjectWeapon.DisableCollider();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_DObjectWeapon dgs_DObjectWeapon = (DGS_DObjectWeapon)ToLua.CheckObject(L, 1, typeof(DGS_DObjectWeapon));
			dgs_DObjectWeapon.Clear();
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
			// Both operands are cast to UnityEngine.Object, so comparing against a non-Unity value
			// throws InvalidCastException and becomes a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used here, so a destroyed object compares equal to nil or
			// to another destroyed object, not just by reference.
			bool b = x == y;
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
		// This callback has no try block; it pushes either the object's ToString text or nil, and
		// always returns one value.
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
	private static int get_uid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check; a wrong type fails at the cast below, and a nil
			// receiver fails when the field is read.
			obj = ToLua.ToObject(L, 1);
			DGS_DObjectWeapon dgs_DObjectWeapon = (DGS_DObjectWeapon)obj;
			int uid = dgs_DObjectWeapon.uid;
			LuaDLL.lua_pushinteger(L, uid);
			result = 1;
		}
		catch (Exception e)
		{
			// When the receiver was nil, the Lua error reads like a plain Lua indexing error;
			// otherwise the exception's own message is kept.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index uid on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DGS_DObjectWeapon dgs_DObjectWeapon = (DGS_DObjectWeapon)obj;
			int id = dgs_DObjectWeapon.id;
			LuaDLL.lua_pushinteger(L, id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index id on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_collider(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DGS_DObjectWeapon dgs_DObjectWeapon = (DGS_DObjectWeapon)obj;
			UnityEngine.Collider collider = dgs_DObjectWeapon.collider;
			ToLua.Push(L, collider);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index collider on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rigidbody(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DGS_DObjectWeapon dgs_DObjectWeapon = (DGS_DObjectWeapon)obj;
			UnityEngine.Rigidbody rigidbody = dgs_DObjectWeapon.rigidbody;
			ToLua.Push(L, rigidbody);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index rigidbody on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_luaObject(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DGS_DObjectWeapon dgs_DObjectWeapon = (DGS_DObjectWeapon)obj;
			LuaTable luaObject = dgs_DObjectWeapon.luaObject;
			// The stored LuaTable is pushed back as the same Lua table, so Lua code can keep
			// per-object data on it.
			ToLua.Push(L, luaObject);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index luaObject on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DGS_DObjectWeapon dgs_DObjectWeapon = (DGS_DObjectWeapon)obj;
			// luaL_checknumber raises a Lua error for non-numbers, and the cast truncates toward
			// zero: 3.7 becomes 3 and -2.9 becomes -2.
			int uid = (int)LuaDLL.luaL_checknumber(L, 2);
			dgs_DObjectWeapon.uid = uid;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index uid on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DGS_DObjectWeapon dgs_DObjectWeapon = (DGS_DObjectWeapon)obj;
			int id = (int)LuaDLL.luaL_checknumber(L, 2);
			dgs_DObjectWeapon.id = id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index id on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_collider(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DGS_DObjectWeapon dgs_DObjectWeapon = (DGS_DObjectWeapon)obj;
			// CheckUnityObject checks that argument 2 is a Collider before it is assigned; a value
			// of another type raises a Lua error.
			UnityEngine.Collider collider = (UnityEngine.Collider)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Collider));
			dgs_DObjectWeapon.collider = collider;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index collider on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rigidbody(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DGS_DObjectWeapon dgs_DObjectWeapon = (DGS_DObjectWeapon)obj;
			UnityEngine.Rigidbody rigidbody = (UnityEngine.Rigidbody)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Rigidbody));
			dgs_DObjectWeapon.rigidbody = rigidbody;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index rigidbody on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_luaObject(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DGS_DObjectWeapon dgs_DObjectWeapon = (DGS_DObjectWeapon)obj;
			// Argument 2 must be a Lua table; CheckLuaTable wraps it as a LuaTable reference that
			// the C# object then holds.
			LuaTable luaObject = ToLua.CheckLuaTable(L, 2);
			dgs_DObjectWeapon.luaObject = luaObject;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index luaObject on a nil value" : e.Message);
		}
		return result;
	}
}
