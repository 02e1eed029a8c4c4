/*
 * Binds the scroll-flow container component to Lua: navigation and animation calls, pointer and
 * drag event forwarding, curve sampling, configuration fields and three C# events. Method
 * callbacks validate the argument count and self type, call the component and push at most one
 * result; field accessors take self through ToObject and a cast, turning a nil self into an
 * "attempt to index" error. The events MoveEnd, ClickEnd and DragEnd use a two-step exchange: the
 * getter hands Lua a new EventObject naming the delegate type, and the setter later reads op and
 * func from it to add or remove a Lua-backed delegate.
 */
using System;
using LuaInterface;

public class DGS_ScrollFlowWrap
{
	public static void Register(LuaState L)
	{
		// No Lua-side name is given, unlike the scene manager registration, which supplies one.
		L.BeginClass(typeof(DGS_ScrollFlow), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Refresh", Refresh);
		L.RegFunction("ClearItem", ClearItem);
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("OnEndDrag", OnEndDrag);
		L.RegFunction("OnPointerUp", OnPointerUp);
		L.RegFunction("OnPointerClick", OnPointerClick);
		L.RegFunction("LoopScroll", LoopScroll);
		L.RegFunction("AnimToEnd", AnimToEnd);
		L.RegFunction("GetPosition", GetPosition);
		L.RegFunction("GetScale", GetScale);
		L.RegFunction("GetAlpha", GetAlpha);
		L.RegFunction("ToNext", ToNext);
		L.RegFunction("ToBefore", ToBefore);
		L.RegFunction("ToIndex", ToIndex);
		L.RegFunction("TestEnableDrag", TestEnableDrag);
		L.RegFunction("TestDisEnableDrag", TestDisEnableDrag);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// allItems and curItem are plain read-write fields, while CurTag and CurItem are
		// registered read-only; curItem and CurItem are distinct Lua keys because Lua names are
		// case-sensitive.
		L.RegVar("allItems", get_allItems, set_allItems);
		L.RegVar("Rect", get_Rect, set_Rect);
		L.RegVar("curItem", get_curItem, set_curItem);
		L.RegVar("width", get_width, set_width);
		L.RegVar("scale", get_scale, set_scale);
		L.RegVar("offsetMin", get_offsetMin, set_offsetMin);
		L.RegVar("offsetMax", get_offsetMax, set_offsetMax);
		L.RegVar("animationSpeed", get_animationSpeed, set_animationSpeed);
		L.RegVar("PositionCurve", get_PositionCurve, set_PositionCurve);
		L.RegVar("ScaleCurve", get_ScaleCurve, set_ScaleCurve);
		L.RegVar("AlphaCurve", get_AlphaCurve, set_AlphaCurve);
		L.RegVar("animation", get_animation, set_animation);
		L.RegVar("CurTag", get_CurTag, null);
		L.RegVar("CanDrag", get_CanDrag, set_CanDrag);
		L.RegVar("CurItem", get_CurItem, null);
		// Each event has a getter and a setter so Lua can write scroll.MoveEnd = scroll.MoveEnd +
		// f or - f; reading the event alone yields only a new EventObject carrying the delegate
		// type, never the registered handlers.
		L.RegVar("MoveEnd", get_MoveEnd, set_MoveEnd);
		L.RegVar("ClickEnd", get_ClickEnd, set_ClickEnd);
		L.RegVar("DragEnd", get_DragEnd, set_DragEnd);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks each callback so the runtime can hand it to native Lua under
	/// ahead-of-time builds such as IL2CPP.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		try
		{
			// Only self; Refresh takes no arguments, and any extra value fails the count.
			ToLua.CheckArgsCount(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			obj.Refresh();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// ClearItem takes only self; this wrapper passes nothing else and inspects nothing
			// afterwards.
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			obj.ClearItem();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			// The five pointer and drag forwarders share this shape: self plus one
			// PointerEventData, checked by type before the component method runs.
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnBeginDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		try
		{
			// A missing or wrong-typed event data argument stops here, so OnEndDrag is never
			// reached with a bad value.
			ToLua.CheckArgsCount(L, 2);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnEndDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnPointerUp(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnPointerClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoopScroll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			// Narrowed from Lua's double to float; a value like 0.1 is stored as the nearest
			// float, about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LoopScroll(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnimToEnd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			// Argument checks run before AnimToEnd, so a non-number leaves the component
			// untouched.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.AnimToEnd(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// The float the component returns is pushed back as a Lua number, so
			// flow:GetPosition(0.5) yields exactly one value.
			float o = obj.GetPosition(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Same shape as GetPosition: one float in, one float out, returned as the single Lua
			// result.
			float o = obj.GetScale(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAlpha(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// An exception thrown inside GetAlpha becomes a Lua error instead of a pushed number.
			float o = obj.GetAlpha(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToNext(IntPtr L)
	{
		try
		{
			// ToNext and ToBefore take only self; which one is called alone decides the direction.
			ToLua.CheckArgsCount(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			obj.ToNext();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToBefore(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			obj.ToBefore();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			// The index is truncated toward zero: ToIndex(2.6) passes 2, and -0.5 becomes 0, not
			// -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ToIndex(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TestEnableDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			obj.TestEnableDrag();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TestDisEnableDrag(IntPtr L)
	{
		try
		{
			// TestEnableDrag and TestDisEnableDrag take only self and return nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			obj.TestDisEnableDrag();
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
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == decides equality, so a destroyed component compares equal to a
			// null one; a non-UnityEngine.Object argument fails the cast and becomes a Lua error.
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
		// Runs without a try block; yields the object's ToString text, or nil when the first value
		// does not resolve to an object.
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
	static int get_allItems(IntPtr L)
	{
		object o = null;
		try
		{
			// A nil self leaves o null; the cast then yields null and the field read throws, which
			// the catch rewrites into the nil-index message.
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			System.Collections.Generic.List<DGS_ScrollFlowItem> ret = obj.allItems;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// A non-null o means self existed, so the real exception text is reported, for example
			// an invalid cast when self is userdata of a different type.
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index allItems on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Rect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			UnityEngine.RectTransform ret = obj.Rect;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Rect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_curItem(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			DGS_ScrollFlowItem ret = obj.curItem;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index curItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_width(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			// Float fields go out through lua_pushnumber, so Lua receives them widened back to
			// double.
			float ret = obj.width;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scale(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			float ret = obj.scale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index scale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_offsetMin(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			float ret = obj.offsetMin;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index offsetMin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_offsetMax(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			float ret = obj.offsetMax;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index offsetMax on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_animationSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			float ret = obj.animationSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index animationSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PositionCurve(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			UnityEngine.AnimationCurve ret = obj.PositionCurve;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index PositionCurve on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ScaleCurve(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			UnityEngine.AnimationCurve ret = obj.ScaleCurve;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index ScaleCurve on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AlphaCurve(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			UnityEngine.AnimationCurve ret = obj.AlphaCurve;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index AlphaCurve on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_animation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			// animation is a bool pushed with lua_pushboolean, so Lua gets true or false rather
			// than 1 or 0.
			bool ret = obj.animation;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index animation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurTag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			// CurTag is an int and is pushed with lua_pushinteger, so Lua sees an integer rather
			// than a float.
			int ret = obj.CurTag;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index CurTag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CanDrag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			// Pushed as a Lua boolean, like animation.
			bool ret = obj.CanDrag;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index CanDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurItem(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			// CurItem is reached only through this getter; unlike curItem it has no registered
			// setter.
			DGS_ScrollFlowItem ret = obj.CurItem;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index CurItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_allItems(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			// CheckObject demands an object of this list type before assignment, so on a mismatch
			// allItems keeps its old list.
			System.Collections.Generic.List<DGS_ScrollFlowItem> arg0 = (System.Collections.Generic.List<DGS_ScrollFlowItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<DGS_ScrollFlowItem>));
			obj.allItems = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index allItems on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Rect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			// RectTransform is a UnityEngine object, so CheckUnityObject is used; the field
			// changes only after the check succeeds.
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.Rect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Rect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_curItem(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			// This setter assigns curItem alone and touches no other field, including CurTag and
			// allItems.
			DGS_ScrollFlowItem arg0 = (DGS_ScrollFlowItem)ToLua.CheckUnityObject(L, 2, typeof(DGS_ScrollFlowItem));
			obj.curItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index curItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_width(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			// Narrowed from double to float; width, scale, offsetMin, offsetMax and animationSpeed
			// all follow this pattern.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.width = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scale(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			// scale is a float field of the container, separate from each item's scaleValue.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.scale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index scale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_offsetMin(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			// offsetMin and offsetMax are independent floats; this setter does not compare them
			// against each other.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.offsetMin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index offsetMin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_offsetMax(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.offsetMax = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index offsetMax on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_animationSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			// Any float is accepted, including zero or negative values; no range check is applied
			// here.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.animationSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index animationSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PositionCurve(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			// AnimationCurve is not a UnityEngine.Object, so plain CheckObject validates it
			// instead of CheckUnityObject.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.PositionCurve = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index PositionCurve on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ScaleCurve(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			// The curve must be a wrapped AnimationCurve; the field is replaced only after the
			// check passes.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.ScaleCurve = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index ScaleCurve on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AlphaCurve(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.AlphaCurve = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index AlphaCurve on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_animation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			// luaL_checkboolean requires a Lua boolean; the value is written straight to the field
			// with no further handling.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.animation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index animation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CanDrag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlow obj = (DGS_ScrollFlow)o;
			// A non-boolean value is rejected by the check before CanDrag is written.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CanDrag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index CanDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MoveEnd(IntPtr L)
	{
		// A new EventObject carrying only the delegate type is pushed on every read; it holds no
		// handlers and serves as the add or remove request that the setter later reads back.
		ToLua.Push(L, new EventObject(typeof(CallBack<DGS_ScrollFlowItem>)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MoveEnd(IntPtr L)
	{
		try
		{
			// Self is checked first, so an event assignment on a wrong-type object fails before
			// the event value is inspected.
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			EventObject arg0 = null;
			// Only userdata is accepted: assigning a plain function or nil directly to the event
			// hits the luaL_throw branch, which forces the combine-then-assign form. Userdata of
			// another type fails the EventObject cast and lands in the catch.
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TUSERDATA) arg0 = (EventObject)ToLua.ToObject(L, 2);
			else return LuaDLL.luaL_throw(L, "The event 'DGS_ScrollFlow.MoveEnd' can only appear on the left hand side of += or -= when used outside of the type 'DGS_ScrollFlow'");
			// An op that is neither Add nor Sub changes nothing, and the setter still returns 0.
			if (arg0.op == EventOp.Add)
			{
				// DelegateFactory wraps the Lua function in a delegate of the event's type;
				// nothing here checks for an existing subscription, so adding the same function
				// twice subscribes it twice.
				CallBack<DGS_ScrollFlowItem> ev = (CallBack<DGS_ScrollFlowItem>)DelegateFactory.CreateDelegate(typeof(CallBack<DGS_ScrollFlowItem>), arg0.func);
				obj.MoveEnd += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				// Removal scans the current handlers and removes every one whose LuaDelegate wraps
				// the same Lua function; handlers added from C# have other targets and are never
				// touched. If the function was added twice, one removal drops both.
				foreach (Delegate d in LuaMisc.GetEventHandler(obj, typeof(DGS_ScrollFlow), "MoveEnd"))
				{
					// ld.func is compared with the function carried by the EventObject; if nothing
					// matches, the event is left as it is without an error.
					if (d.Target is LuaDelegate ld && ld.func == arg0.func) obj.MoveEnd -= (CallBack<DGS_ScrollFlowItem>)d;
				}
			}
			// Returns 0 because assigning an event leaves no value on the Lua stack.
			return 0;
		}
		catch (Exception e)
		{
			// Exceptions from delegate creation or the cast to EventObject are turned into Lua
			// errors here rather than escaping into native Lua code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClickEnd(IntPtr L)
	{
		// Same placeholder approach as MoveEnd, typed as ClickCallBack<DGS_ScrollFlowItem>.
		ToLua.Push(L, new EventObject(typeof(ClickCallBack<DGS_ScrollFlowItem>)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ClickEnd(IntPtr L)
	{
		try
		{
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			EventObject arg0 = null;
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TUSERDATA) arg0 = (EventObject)ToLua.ToObject(L, 2);
			else return LuaDLL.luaL_throw(L, "The event 'DGS_ScrollFlow.ClickEnd' can only appear on the left hand side of += or -= when used outside of the type 'DGS_ScrollFlow'");
			// Add wraps the Lua function as a ClickCallBack<DGS_ScrollFlowItem>, so Lua handlers
			// receive the item as their one argument.
			if (arg0.op == EventOp.Add)
			{
				ClickCallBack<DGS_ScrollFlowItem> ev = (ClickCallBack<DGS_ScrollFlowItem>)DelegateFactory.CreateDelegate(typeof(ClickCallBack<DGS_ScrollFlowItem>), arg0.func);
				obj.ClickEnd += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				foreach (Delegate d in LuaMisc.GetEventHandler(obj, typeof(DGS_ScrollFlow), "ClickEnd"))
				{
					if (d.Target is LuaDelegate ld && ld.func == arg0.func) obj.ClickEnd -= (ClickCallBack<DGS_ScrollFlowItem>)d;
				}
			}
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DragEnd(IntPtr L)
	{
		// Same placeholder approach as MoveEnd, typed as DragCallBack.
		ToLua.Push(L, new EventObject(typeof(DragCallBack)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DragEnd(IntPtr L)
	{
		try
		{
			// Self must be the scroll-flow component; a nil or wrong object fails here.
			DGS_ScrollFlow obj = (DGS_ScrollFlow)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlow));
			EventObject arg0 = null;
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TUSERDATA) arg0 = (EventObject)ToLua.ToObject(L, 2);
			else return LuaDLL.luaL_throw(L, "The event 'DGS_ScrollFlow.DragEnd' can only appear on the left hand side of += or -= when used outside of the type 'DGS_ScrollFlow'");
			if (arg0.op == EventOp.Add)
			{
				// DragCallBack has no parameters, so Lua handlers added here are called with no
				// arguments; nothing prevents adding the same function twice.
				DragCallBack ev = (DragCallBack)DelegateFactory.CreateDelegate(typeof(DragCallBack), arg0.func);
				obj.DragEnd += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				foreach (Delegate d in LuaMisc.GetEventHandler(obj, typeof(DGS_ScrollFlow), "DragEnd"))
				{
					// As with MoveEnd, every handler wrapping the given Lua function is removed,
					// duplicates included.
					if (d.Target is LuaDelegate ld && ld.func == arg0.func) obj.DragEnd -= (DragCallBack)d;
				}
			}
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
