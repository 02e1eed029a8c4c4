/*
 * Exposes the Unity component BELBENEX_ItemGraphic to Lua through ToLua-style bindings: Register
 * builds the Lua class table, and the static callbacks below bridge calls from Lua into C#. The
 * method callbacks read self at stack index 1 and the call's arguments after it, forward them to
 * the component, and return how many values they pushed back to Lua. The field callbacks read or
 * replace public fields of the component directly, with no extra logic in between. The method and
 * field callbacks catch managed exceptions and hand them to LuaDLL.toluaL_exception, so failures
 * surface as Lua errors instead of escaping into native code. The wrapper keeps no state of its
 * own: everything lives on the wrapped component instance.
 */
using System;

using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Static-only binding class: it is never instantiated, and Register is its single public entry
/// point.
/// </summary>
public class BELBENEX_ItemGraphicWrap
{
	/// <summary>
	/// Must run against a LuaState before Lua code touches BELBENEX_ItemGraphic. Every RegFunction
	/// and RegVar call has to sit between BeginClass and EndClass so that it lands in this class's
	/// table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base type lets Lua lookups of members not registered here
		// fall through to the base class bindings. The third argument, the Lua-visible name
		// override, is left null.
		L.BeginClass(typeof(BELBENEX_ItemGraphic), typeof(MonoBehaviour), null);
		L.RegFunction("SetWheelEffect", SetWheelEffect);
		L.RegFunction("ClearWheelEffect", ClearWheelEffect);
		L.RegFunction("ClearWheelLockEffect", ClearWheelLockEffect);
		L.RegFunction("SetResultList", SetResultList);
		L.RegFunction("ClearEffect", ClearEffect);
		L.RegFunction("ShowEffect", ShowEffect);
		L.RegFunction("ShowMajorEffect", ShowMajorEffect);
		L.RegFunction("ShowWheelLockEffect", ShowWheelLockEffect);
		L.RegFunction("InitBubble", InitBubble);
		L.RegFunction("SetFinalTexture", SetFinalTexture);
		L.RegFunction("SetBubbleWarn", SetBubbleWarn);
		// Binds the Lua equality metamethod, so `a == b` in Lua between two of these objects goes
		// through Unity's Object equality.
		L.RegFunction("__eq", op_Equality);
		// Binds the Lua tostring metamethod, so printing the object in Lua shows its C# ToString
		// text.
		L.RegFunction("__tostring", Lua_ToString);
		// Each RegVar pairs a field name with one getter and one setter callback. Lua reads and
		// writes of obj._parent and the rest then map straight onto the component's fields.
		L.RegVar("_parent", get__parent, set__parent);
		L.RegVar("_bubble", get__bubble, set__bubble);
		L.RegVar("_bubbleExplosion", get__bubbleExplosion, set__bubbleExplosion);
		L.RegVar("_bubbleWarn", get__bubbleWarn, set__bubbleWarn);
		L.RegVar("_bubbleList", get__bubbleList, set__bubbleList);
		L.RegVar("_bubbleExplosionEffectList", get__bubbleExplosionEffectList, set__bubbleExplosionEffectList);
		L.RegVar("_bubbleWarnEffectList", get__bubbleWarnEffectList, set__bubbleWarnEffectList);
		L.RegVar("_wheelIndex", get__wheelIndex, set__wheelIndex);
		L.RegVar("_textureList", get__textureList, set__textureList);
		L.RegVar("_itemEffectPrefab", get__itemEffectPrefab, set__itemEffectPrefab);
		L.RegVar("_wheelEffectPrefab", get__wheelEffectPrefab, set__wheelEffectPrefab);
		L.RegVar("_wheelLockEffectPrefab", get__wheelLockEffectPrefab, set__wheelLockEffectPrefab);
		L.RegVar("_showDelay", get__showDelay, set__showDelay);
		L.RegVar("_showTimeDelta", get__showTimeDelta, set__showTimeDelta);
		L.RegVar("_luaCallBack", get__luaCallBack, set__luaCallBack);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native-callable Lua C function. AOT platforms such as IL2CPP
	/// need this attribute to build a reverse P/Invoke entry point.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetWheelEffect(IntPtr L)
	{
		try
		{
			// The count includes self, so Lua must call obj:SetWheelEffect(a, b) with exactly two
			// values after the colon. A mismatch throws and becomes a Lua error.
			ToLua.CheckArgsCount(L, 3);
			BELBENEX_ItemGraphic obj = (BELBENEX_ItemGraphic)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemGraphic));
			// luaL_checknumber returns a double, and the cast truncates toward zero. For example,
			// 2.9 from Lua becomes 2 and -1.5 becomes -1, so fractional values are silently
			// dropped rather than rejected.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetWheelEffect(arg0, arg1);
			// Returning 0 tells Lua the call produced no results, so the Lua caller sees nothing
			// returned.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the caught exception into a Lua error, and its return value is passed back
			// as the callback's result. Without the catch, a managed exception would unwind
			// through native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearWheelEffect(IntPtr L)
	{
		try
		{
			// Only self is expected, so Lua must call obj:ClearWheelEffect() with no extra
			// arguments.
			ToLua.CheckArgsCount(L, 1);
			BELBENEX_ItemGraphic obj = (BELBENEX_ItemGraphic)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemGraphic));
			obj.ClearWheelEffect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearWheelLockEffect(IntPtr L)
	{
		try
		{
			// Same self-only contract as ClearWheelEffect. Any additional Lua argument makes the
			// count check throw.
			ToLua.CheckArgsCount(L, 1);
			BELBENEX_ItemGraphic obj = (BELBENEX_ItemGraphic)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemGraphic));
			obj.ClearWheelLockEffect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetResultList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BELBENEX_ItemGraphic obj = (BELBENEX_ItemGraphic)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemGraphic));
			// Reads argument 2 as a Lua table of tables and converts it into a jagged int array.
			// For example, {{1,2},{3}} becomes an array of two rows with lengths 2 and 1.
			int[][] arg0 = ToLua.CheckObjectArray<int[]>(L, 2);
			obj.SetResultList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearEffect(IntPtr L)
	{
		try
		{
			// A self-only call, like the other Clear and Init wrappers in this class.
			ToLua.CheckArgsCount(L, 1);
			BELBENEX_ItemGraphic obj = (BELBENEX_ItemGraphic)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemGraphic));
			obj.ClearEffect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BELBENEX_ItemGraphic obj = (BELBENEX_ItemGraphic)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemGraphic));
			// Argument 2 must be a Lua function. Its LuaFunction handle is passed on to
			// ShowEffect, which decides what to do with it.
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.ShowEffect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowMajorEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BELBENEX_ItemGraphic obj = (BELBENEX_ItemGraphic)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemGraphic));
			// Same contract as ShowEffect: one Lua function after self, checked before the
			// component method runs.
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.ShowMajorEffect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowWheelLockEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BELBENEX_ItemGraphic obj = (BELBENEX_ItemGraphic)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemGraphic));
			// The callback argument is validated here, so a non-function value fails before
			// ShowWheelLockEffect is reached.
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.ShowWheelLockEffect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitBubble(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BELBENEX_ItemGraphic obj = (BELBENEX_ItemGraphic)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemGraphic));
			// Forwards with no arguments. Any setup InitBubble performs happens entirely inside
			// the component.
			obj.InitBubble();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFinalTexture(IntPtr L)
	{
		try
		{
			// Four slots: self plus three integers. Each integer is read from a Lua number with
			// the same truncating cast used elsewhere in this class.
			ToLua.CheckArgsCount(L, 4);
			BELBENEX_ItemGraphic obj = (BELBENEX_ItemGraphic)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemGraphic));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.SetFinalTexture(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBubbleWarn(IntPtr L)
	{
		try
		{
			// Self plus two integers. For example, obj:SetBubbleWarn(1.8, 3) reaches the component
			// as (1, 3).
			ToLua.CheckArgsCount(L, 3);
			BELBENEX_ItemGraphic obj = (BELBENEX_ItemGraphic)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemGraphic));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetBubbleWarn(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject, unlike the Check helpers, does no type validation. A non-Unity value on
			// either side makes this cast throw, and the catch below reports it.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so a destroyed Unity object compares equal
			// to null here even though its C# reference is not null.
			bool o = arg0 == arg1;
			// Pushes the comparison result as a Lua boolean and returns one value, as the __eq
			// metamethod requires.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		// Unlike the other callbacks, this one has no try/catch. It relies on ToObject returning
		// null for a nil slot rather than throwing.
		object obj = ToLua.ToObject(L, 1);

		if (obj != null)
		{
			// Returns whatever the object's own ToString produces; for Unity objects that is
			// normally the object name followed by its type.
			LuaDLL.lua_pushstring(L, obj.ToString());
		}
		else
		{
			// A nil or unresolvable self yields nil instead of a string.
			LuaDLL.lua_pushnil(L);
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__parent(IntPtr L)
	{
		// o is declared outside the try so the catch can tell a nil self apart from other failures
		// and choose the error message accordingly.
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If Lua passed nil, o is null and so is obj. The field read on the next line then
			// throws NullReferenceException, which the catch rewrites into the "attempt to index"
			// message.
			obj = (BELBENEX_ItemGraphic)o;
			Transform ret = obj._parent;
			// Pushes the Transform as Lua userdata. Push handles a null field itself, and tolua
			// normally turns that into nil.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// A nil self gets a readable index-on-nil message naming the field. Any other
			// exception, such as a cast failure, keeps its own message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _parent on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__bubble(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// Returns the GameObject reference itself, not a copy, so Lua changes to it affect the
			// scene object.
			GameObject ret = obj._bubble;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _bubble on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__bubbleExplosion(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			GameObject ret = obj._bubbleExplosion;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _bubbleExplosion on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__bubbleWarn(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			GameObject ret = obj._bubbleWarn;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _bubbleWarn on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__bubbleList(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// Pushes the jagged array as nested Lua data. The outer and inner arrays are whatever
			// the component currently holds.
			UnityEngine.GameObject[][] ret = obj._bubbleList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _bubbleList on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__bubbleExplosionEffectList(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			UnityEngine.GameObject[][] ret = obj._bubbleExplosionEffectList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _bubbleExplosionEffectList on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__bubbleWarnEffectList(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			UnityEngine.GameObject[][] ret = obj._bubbleWarnEffectList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _bubbleWarnEffectList on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__wheelIndex(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			int ret = obj._wheelIndex;
			// The int is pushed as a Lua integer, so Lua sees no fractional part.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _wheelIndex on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__textureList(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// A flat Texture array, in contrast to the jagged GameObject lists above.
			UnityEngine.Texture[] ret = obj._textureList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _textureList on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__itemEffectPrefab(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// Despite the singular-sounding name, this field is a GameObject array, and Lua
			// receives it as a list.
			UnityEngine.GameObject[] ret = obj._itemEffectPrefab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _itemEffectPrefab on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__wheelEffectPrefab(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			GameObject ret = obj._wheelEffectPrefab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _wheelEffectPrefab on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__wheelLockEffectPrefab(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			GameObject ret = obj._wheelLockEffectPrefab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _wheelLockEffectPrefab on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__showDelay(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			float ret = obj._showDelay;
			// The float is widened to double for Lua. Values such as 0.1f therefore show small
			// representation digits on the Lua side, for example 0.10000000149011612.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _showDelay on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__showTimeDelta(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			float ret = obj._showTimeDelta;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _showTimeDelta on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__luaCallBack(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// Hands back the stored LuaFunction handle, which may be null if nothing has been
			// assigned.
			LuaInterface.LuaFunction ret = obj._luaCallBack;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _luaCallBack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__parent(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// CheckUnityObject validates that argument 2 is a Transform. A wrong type throws here,
			// before the field is touched, so the old value stays in place.
			Transform arg0 = (Transform)ToLua.CheckUnityObject(L, 2, typeof(Transform));
			// Plain field assignment: no event fires, and nothing is reparented as a side effect.
			obj._parent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _parent on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__bubble(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// Same pattern as set__parent, but the expected type is GameObject.
			GameObject arg0 = (GameObject)ToLua.CheckUnityObject(L, 2, typeof(GameObject));
			obj._bubble = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _bubble on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__bubbleExplosion(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			GameObject arg0 = (GameObject)ToLua.CheckUnityObject(L, 2, typeof(GameObject));
			obj._bubbleExplosion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _bubbleExplosion on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__bubbleWarn(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			GameObject arg0 = (GameObject)ToLua.CheckUnityObject(L, 2, typeof(GameObject));
			obj._bubbleWarn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _bubbleWarn on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__bubbleList(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// The Lua value must be a table of tables of GameObjects. The converted jagged array
			// replaces the whole field rather than merging into it.
			UnityEngine.GameObject[][] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject[]>(L, 2);
			obj._bubbleList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _bubbleList on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__bubbleExplosionEffectList(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// Replaces the entire explosion-effect list at once, so partial updates from Lua need
			// a full rebuilt table.
			UnityEngine.GameObject[][] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject[]>(L, 2);
			obj._bubbleExplosionEffectList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _bubbleExplosionEffectList on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__bubbleWarnEffectList(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// Whole-array replacement, as with the other jagged list setters.
			UnityEngine.GameObject[][] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject[]>(L, 2);
			obj._bubbleWarnEffectList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _bubbleWarnEffectList on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__wheelIndex(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// Truncating cast: 3.7 stored from Lua becomes 3, and the setter applies no range
			// check against any list length.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj._wheelIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _wheelIndex on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__textureList(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// The element type is Texture, so the Lua table must hold Texture objects in a flat
			// list, not nested tables.
			UnityEngine.Texture[] arg0 = ToLua.CheckObjectArray<UnityEngine.Texture>(L, 2);
			obj._textureList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _textureList on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__itemEffectPrefab(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// Converts a flat Lua table into a GameObject array and replaces the field.
			UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj._itemEffectPrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _itemEffectPrefab on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__wheelEffectPrefab(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// A wrong type in argument 2 throws from CheckUnityObject, and the catch reports the
			// library's message because self was valid.
			GameObject arg0 = (GameObject)ToLua.CheckUnityObject(L, 2, typeof(GameObject));
			obj._wheelEffectPrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _wheelEffectPrefab on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__wheelLockEffectPrefab(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// Same single-GameObject check as the wheel-effect prefab setter.
			GameObject arg0 = (GameObject)ToLua.CheckUnityObject(L, 2, typeof(GameObject));
			obj._wheelLockEffectPrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _wheelLockEffectPrefab on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__showDelay(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// Narrows the Lua double to float. For example, 0.1 from Lua is stored as the nearest
			// float, roughly 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._showDelay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _showDelay on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__showTimeDelta(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// Same double-to-float narrowing as _showDelay. No sign or range check is applied.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._showTimeDelta = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _showTimeDelta on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__luaCallBack(IntPtr L)
	{
		object o = null;
		BELBENEX_ItemGraphic obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (BELBENEX_ItemGraphic)o;
			// Argument 2 must be a Lua function. Its handle replaces the stored one without
			// releasing the previous reference here.
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj._luaCallBack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index _luaCallBack on a nil value" : e.Message);
		}
	}
}
