/*
 * Exposes BY_LockFishAction components to Lua through tolua. Register declares the class with
 * MonoBehaviour as its base and maps two pointer-event methods, the equality and string
 * metamethods, and three read/write fields to the static callbacks below. Each callback reads its
 * arguments from the Lua stack, calls or accesses the component, pushes any result and returns how
 * many values it pushed. Exceptions are caught and passed to toluaL_exception, so a C# failure
 * reaches Lua as a Lua error rather than unwinding into native code.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class BY_LockFishActionWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations for this type. Each RegVar pairs a getter
	/// with a setter, so reading or assigning the field from Lua lands in the matching get_ or set_
	/// callback.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BY_LockFishAction), typeof(MonoBehaviour));
		L.RegFunction("OnPointerDown", new LuaCSFunction(BY_LockFishActionWrap.OnPointerDown));
		L.RegFunction("OnPointerUp", new LuaCSFunction(BY_LockFishActionWrap.OnPointerUp));
		L.RegFunction("__eq", new LuaCSFunction(BY_LockFishActionWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(BY_LockFishActionWrap.Lua_ToString));
		L.RegVar("gameCamera", new LuaCSFunction(BY_LockFishActionWrap.get_gameCamera), new LuaCSFunction(BY_LockFishActionWrap.set_gameCamera));
		L.RegVar("image", new LuaCSFunction(BY_LockFishActionWrap.get_image), new LuaCSFunction(BY_LockFishActionWrap.set_image));
		L.RegVar("LockSwitch", new LuaCSFunction(BY_LockFishActionWrap.get_LockSwitch), new LuaCSFunction(BY_LockFishActionWrap.set_LockSwitch));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerDown(IntPtr L)
	{
		int result;
		try
		{
			// Called from Lua as component:OnPointerDown(eventData), so slot 1 holds the component
			// and slot 2 the event; any other argument count raises before the cast. The callback
			// returns 0 because it pushes nothing.
			ToLua.CheckArgsCount(L, 2);
			BY_LockFishAction bY_LockFishAction = (BY_LockFishAction)ToLua.CheckObject(L, 1, typeof(BY_LockFishAction));
			PointerEventData eventData = (PointerEventData)ToLua.CheckObject(L, 2, typeof(PointerEventData));
			bY_LockFishAction.OnPointerDown(eventData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerUp(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BY_LockFishAction bY_LockFishAction = (BY_LockFishAction)ToLua.CheckObject(L, 1, typeof(BY_LockFishAction));
			PointerEventData eventData = (PointerEventData)ToLua.CheckObject(L, 2, typeof(PointerEventData));
			bY_LockFishAction.OnPointerUp(eventData);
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
			// Uses UnityEngine.Object's overloaded ==, so a destroyed component compares equal to
			// null just as in C#. An operand that is not a UnityEngine.Object makes the cast above
			// throw, which becomes a Lua error.
			bool o = lhs == rhs;
			LuaDLL.lua_pushboolean(L, o);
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
		// This callback has no try block: a null object pushes nil instead of a string, and either
		// branch pushes exactly one value.
		object @object = ToLua.ToObject(L, 1);
		int result;
		if (@object != null)
		{
			string o = @object.ToString();
			LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		else
		{
			LuaDLL.lua_pushnil(L);
			result = 1;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gameCamera(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does not type-check, so a nil receiver leaves obj null and the field access
			// throws; the catch then reports the fixed 'attempt to index' text. A receiver of the
			// wrong type fails at the cast instead, and the exception's own message is kept.
			obj = ToLua.ToObject(L, 1);
			BY_LockFishAction bY_LockFishAction = (BY_LockFishAction)obj;
			Camera gameCamera = bY_LockFishAction.gameCamera;
			ToLua.Push(L, gameCamera);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index gameCamera on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_image(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_LockFishAction bY_LockFishAction = (BY_LockFishAction)obj;
			Image image = bY_LockFishAction.image;
			ToLua.Push(L, image);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index image on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LockSwitch(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_LockFishAction bY_LockFishAction = (BY_LockFishAction)obj;
			bool lockSwitch = bY_LockFishAction.LockSwitch;
			LuaDLL.lua_pushboolean(L, lockSwitch);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index LockSwitch on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gameCamera(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_LockFishAction bY_LockFishAction = (BY_LockFishAction)obj;
			// Slot 2 is checked as a Camera before the assignment, so a value of another type
			// raises and leaves the field unchanged.
			Camera gameCamera = (Camera)ToLua.CheckUnityObject(L, 2, typeof(Camera));
			bY_LockFishAction.gameCamera = gameCamera;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index gameCamera on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_image(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_LockFishAction bY_LockFishAction = (BY_LockFishAction)obj;
			Image image = (Image)ToLua.CheckUnityObject(L, 2, typeof(Image));
			bY_LockFishAction.image = image;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index image on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LockSwitch(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_LockFishAction bY_LockFishAction = (BY_LockFishAction)obj;
			// Slot 2 is read as a boolean, and the field is written only after both the receiver
			// cast and this check have succeeded.
			bool lockSwitch = LuaDLL.luaL_checkboolean(L, 2);
			bY_LockFishAction.LockSwitch = lockSwitch;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index LockSwitch on a nil value" : e.Message);
		}
		return result;
	}
}
