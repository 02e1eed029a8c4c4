/*
 * Exposes SELDAVEX_LuaBridge to Lua as DGS_LuaBridge: one Clear method plus read and write access
 * to nine fields holding two integers, a Lua table, a string, and Unity renderer, controller and
 * animation references. Register builds the class table once. Each getter takes the bridge from
 * slot 1, pushes the field value and returns 1. Each setter reads the new value from slot 2,
 * assigns it and returns 0. Exceptions are turned into Lua errors, and accesses made through a nil
 * bridge are reported as "attempt to index <field> on a nil value" rather than with the .NET
 * message.
 */
using System;
using LuaInterface;

public class DGS_LuaBridgeWrap
{
	/// <summary>
	/// The base type is MonoBehaviour, and the Lua name DGS_LuaBridge is what scripts use. Reg
	/// calls placed after EndClass would not join this class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SELDAVEX_LuaBridge), typeof(UnityEngine.MonoBehaviour), "DGS_LuaBridge");
		L.RegFunction("Clear", Clear);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// uid and id are separate integer fields, each with its own getter and setter pair.
		L.RegVar("uid", get_uid, set_uid);
		L.RegVar("id", get_id, set_id);
		L.RegVar("luaObject", get_luaObject, set_luaObject);
		L.RegVar("luaName", get_luaName, set_luaName);
		L.RegVar("renderer", get_renderer, set_renderer);
		L.RegVar("charCtrl", get_charCtrl, set_charCtrl);
		L.RegVar("animator", get_animator, set_animator);
		L.RegVar("runtimeAnimatorCtrl", get_runtimeAnimatorCtrl, set_runtimeAnimatorCtrl);
		L.RegVar("animationClips", get_animationClips, set_animationClips);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// Clear takes only self, so exactly one stack value is allowed.
			ToLua.CheckArgsCount(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)ToLua.CheckObject(L, 1, typeof(SELDAVEX_LuaBridge));
			obj.Clear();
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
			// Both operands go through an unchecked cast to UnityEngine.Object, so comparing with
			// a value that is not a Unity object throws inside the try and becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == treats a destroyed object as equal to null, so a bridge whose object was
			// destroyed compares equal to nil-backed values.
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
		// A nil self pushes nil rather than raising an error.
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
	static int get_uid(IntPtr L)
	{
		// Kept outside the try so the catch can choose the nil-value message when slot 1 was nil.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			int ret = obj.uid;
			// Integers are pushed with lua_pushinteger instead of ToLua.Push, so script receives a
			// plain Lua number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// A nil bridge makes the field read throw NullReferenceException, which is reported as
			// the index-on-nil text; a bridge of the wrong type keeps the cast exception's
			// message.
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index uid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			int ret = obj.id;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_luaObject(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			// The field holds a LuaInterface.LuaTable reference, and ToLua.Push places the
			// referenced table on the stack for the script.
			LuaInterface.LuaTable ret = obj.luaObject;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index luaObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_luaName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			string ret = obj.luaName;
			// luaName is pushed as a Lua string with lua_pushstring.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index luaName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_renderer(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			// renderer, charCtrl, animator and runtimeAnimatorCtrl are read straight from the
			// bridge's fields and pushed as Unity objects with ToLua.Push.
			UnityEngine.Renderer ret = obj.renderer;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index renderer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_charCtrl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			UnityEngine.CharacterController ret = obj.charCtrl;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index charCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_animator(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			UnityEngine.Animator ret = obj.animator;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index animator on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_runtimeAnimatorCtrl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			UnityEngine.RuntimeAnimatorController ret = obj.runtimeAnimatorCtrl;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index runtimeAnimatorCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_animationClips(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			// The whole AnimationClip array is pushed as one value.
			UnityEngine.AnimationClip[] ret = obj.animationClips;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index animationClips on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_uid(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			// luaL_checknumber errors on non-numbers; the int cast truncates toward zero, so -2.5
			// becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.uid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index uid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_luaObject(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			// CheckLuaTable requires slot 2 to be a Lua table and wraps it as a LuaTable before it
			// is stored in the field.
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.luaObject = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index luaObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_luaName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			// CheckString rejects a slot 2 value that it cannot read as a string, and the
			// assignment is skipped when it throws.
			string arg0 = ToLua.CheckString(L, 2);
			obj.luaName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index luaName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_renderer(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			// CheckUnityObject enforces the component type at slot 2. A Renderer setter given an
			// Animator, for example, throws before the field changes.
			UnityEngine.Renderer arg0 = (UnityEngine.Renderer)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Renderer));
			obj.renderer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index renderer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_charCtrl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			UnityEngine.CharacterController arg0 = (UnityEngine.CharacterController)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.CharacterController));
			obj.charCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index charCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_animator(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			UnityEngine.Animator arg0 = (UnityEngine.Animator)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Animator));
			obj.animator = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index animator on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_runtimeAnimatorCtrl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			// The same check applies here with RuntimeAnimatorController as the required type.
			UnityEngine.RuntimeAnimatorController arg0 = (UnityEngine.RuntimeAnimatorController)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.RuntimeAnimatorController));
			obj.runtimeAnimatorCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index runtimeAnimatorCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_animationClips(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaBridge obj = (SELDAVEX_LuaBridge)o;
			// The field is replaced by a newly converted array; individual clips are not merged
			// into the existing one.
			UnityEngine.AnimationClip[] arg0 = ToLua.CheckObjectArray<UnityEngine.AnimationClip>(L, 2);
			obj.animationClips = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index animationClips on a nil value");
		}
	}
}
