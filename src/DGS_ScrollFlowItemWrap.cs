/*
 * Binds the per-item scroll-flow component to Lua so scripts can initialize an item against its
 * owning DGS_ScrollFlow, set its tag, feed it drag amounts, refresh it, and read or write its
 * public fields. Method callbacks check the argument count, self included, and the type of self.
 * Field accessors instead fetch self with ToObject and cast it, so a nil self surfaces as a
 * NullReferenceException that the catch rewrites into an "attempt to index ... on a nil value"
 * message. Every callback returns the number of values it left on the Lua stack.
 */
using System;
using LuaInterface;

public class DGS_ScrollFlowItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DGS_ScrollFlowItem), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Init", Init);
		L.RegFunction("SetTag", SetTag);
		L.RegFunction("Drag", Drag);
		L.RegFunction("Refresh", Refresh);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// Each RegVar binds a getter and setter to one field; Lua keys are case-sensitive, so
		// these spellings are exactly what scripts must use.
		L.RegVar("rect", get_rect, set_rect);
		L.RegVar("itemValue", get_itemValue, set_itemValue);
		L.RegVar("scaleValue", get_scaleValue, set_scaleValue);
		L.RegVar("tag", get_tag, set_tag);
		L.RegVar("itemName", get_itemName, set_itemName);
		L.RegVar("sa", get_sa, set_sa);
		L.RegVar("sh", get_sh, set_sh);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The count includes self, so the Lua call is item:Init(flow).
			ToLua.CheckArgsCount(L, 2);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlowItem));
			// The owner is a UnityEngine component, so CheckUnityObject validates it; a table or
			// other type fails here before Init runs.
			DGS_ScrollFlow arg0 = (DGS_ScrollFlow)ToLua.CheckUnityObject(L, 2, typeof(DGS_ScrollFlow));
			obj.Init(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlowItem));
			// Truncated toward zero: a tag of 3.7 from Lua becomes 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetTag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Drag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlowItem));
			// The Lua double is narrowed to float, so very precise drag amounts lose low-order
			// digits.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Drag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		try
		{
			// Only self is expected; passing any extra argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)ToLua.CheckObject(L, 1, typeof(DGS_ScrollFlowItem));
			obj.Refresh();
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
			// Bound as __eq so Lua's == on two wrapped objects is decided on the C# side.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded ==, not reference equality, decides the result, so a
			// destroyed object compares equal to null. A value that is not a UnityEngine.Object
			// fails the cast above and is reported as a Lua error.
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
		// No try block here: the result is the object's ToString text, or nil when the first value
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
	static int get_rect(IntPtr L)
	{
		object o = null;
		try
		{
			// If self is nil, o stays null, the cast yields null and reading obj.rect throws; the
			// catch then reports the nil-index message instead of the raw exception text.
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)o;
			UnityEngine.RectTransform ret = obj.rect;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When o is non-null the failure came from a wrong self type or from the field read,
			// so the exception's own message is kept.
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index rect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemValue(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)o;
			float ret = obj.itemValue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index itemValue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scaleValue(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)o;
			float ret = obj.scaleValue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index scaleValue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)o;
			int ret = obj.tag;
			// tag is an int, so it is pushed as a Lua integer rather than a float number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index tag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)o;
			string ret = obj.itemName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index itemName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sa(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)o;
			LuaInterface.LuaTable ret = obj.sa;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index sa on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sh(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)o;
			LuaInterface.LuaTable ret = obj.sh;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index sh on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)o;
			// The new value is type-checked before assignment; on a mismatch the field keeps its
			// old value.
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.rect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index rect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemValue(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)o;
			// Narrowed from double to float before assignment, as in Drag.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.itemValue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index itemValue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scaleValue(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.scaleValue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index scaleValue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)o;
			// Same truncation as SetTag: 5.9 is stored as 5.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.tag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index tag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)o;
			// The field is assigned only after CheckString returns, so a rejected value leaves
			// itemName unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.itemName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index itemName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sa(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)o;
			// CheckLuaTable admits only a Lua table; its contents are not inspected here.
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.sa = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index sa on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sh(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollFlowItem obj = (DGS_ScrollFlowItem)o;
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.sh = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index sh on a nil value");
		}
	}
}
