/*
 * Exposes UnityEngine.UI.LoopScrollRect to Lua with the same callback scheme as the other
 * wrappers. Register binds methods and properties, and each callback reads the Lua stack, forwards
 * to the C# object, and returns the number of values it pushed. Instance properties take the
 * scroll rect from slot 1 with a plain cast and report a nil instance as an "attempt to index"
 * error. rectDic is different: it is a static Dictionary of int keys to RectTransforms shared at
 * class level, so its accessors use no instance and its setter reads the new value from slot 2.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_LoopScrollRectWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is the base type; every RegVar below has both a getter and a setter, so
		// each is writable from Lua.
		L.BeginClass(typeof(UnityEngine.UI.LoopScrollRect), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("RefillCells", RefillCells);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("IsActive", IsActive);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("prefabSource", get_prefabSource, set_prefabSource);
		L.RegVar("dataSource", get_dataSource, set_dataSource);
		L.RegVar("totalCount", get_totalCount, set_totalCount);
		L.RegVar("threshold", get_threshold, set_threshold);
		L.RegVar("content", get_content, set_content);
		L.RegVar("rectDic", get_rectDic, set_rectDic);
		L.EndClass();
	}

	/// <summary>
	/// Wraps RefillCells: slot 1 is the scroll rect and slot 2 a number cast to int, so a Lua value
	/// of 3.6 passes 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefillCells(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.LoopScrollRect obj = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject(L, 1, typeof(UnityEngine.UI.LoopScrollRect));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RefillCells(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a drag event: slot 2 is read through CheckObject with the PointerEventData type,
	/// and nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.LoopScrollRect obj = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject(L, 1, typeof(UnityEngine.UI.LoopScrollRect));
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
	static int IsActive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.LoopScrollRect obj = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject(L, 1, typeof(UnityEngine.UI.LoopScrollRect));
			bool o = obj.IsActive();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs __eq with UnityEngine.Object's == on both operands, so a destroyed LoopScrollRect
	/// equals a null reference.
	/// </summary>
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
	/// Has no try block; it pushes the object's ToString result or nil, one result either way.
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
	static int get_prefabSource(IntPtr L)
	{
		// o is declared outside the try so the catch can tell a nil instance (o still null) from
		// other failures and pick the message.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect obj = (UnityEngine.UI.LoopScrollRect)o;
			UnityEngine.UI.LoopScrollPrefabSource ret = obj.prefabSource;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index prefabSource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dataSource(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect obj = (UnityEngine.UI.LoopScrollRect)o;
			UnityEngine.UI.LoopScrollDataSource ret = obj.dataSource;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index dataSource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect obj = (UnityEngine.UI.LoopScrollRect)o;
			int ret = obj.totalCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index totalCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_threshold(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect obj = (UnityEngine.UI.LoopScrollRect)o;
			// threshold is a float, pushed as a Lua number.
			float ret = obj.threshold;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index threshold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_content(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect obj = (UnityEngine.UI.LoopScrollRect)o;
			UnityEngine.RectTransform ret = obj.content;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index content on a nil value");
		}
	}

	/// <summary>
	/// rectDic is static, so no instance is read from the stack and any failure keeps the default
	/// exception message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rectDic(IntPtr L)
	{
		try
		{
			ToLua.Push(L, UnityEngine.UI.LoopScrollRect.rectDic);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_prefabSource(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect obj = (UnityEngine.UI.LoopScrollRect)o;
			UnityEngine.UI.LoopScrollPrefabSource arg0 = (UnityEngine.UI.LoopScrollPrefabSource)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.LoopScrollPrefabSource));
			obj.prefabSource = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index prefabSource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dataSource(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect obj = (UnityEngine.UI.LoopScrollRect)o;
			UnityEngine.UI.LoopScrollDataSource arg0 = (UnityEngine.UI.LoopScrollDataSource)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.LoopScrollDataSource));
			obj.dataSource = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index dataSource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_totalCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect obj = (UnityEngine.UI.LoopScrollRect)o;
			// The double from luaL_checknumber is truncated to int, so 12.9 sets totalCount to 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.totalCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index totalCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_threshold(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect obj = (UnityEngine.UI.LoopScrollRect)o;
			// The double is narrowed to float, so digits beyond float precision are rounded away.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.threshold = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index threshold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_content(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect obj = (UnityEngine.UI.LoopScrollRect)o;
			// The new content is read from slot 2 through CheckUnityObject with the RectTransform
			// type.
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.content = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index content on a nil value");
		}
	}

	/// <summary>
	/// Assigning rectDic replaces the static dictionary at class level, not on one instance; the
	/// value comes from slot 2 and slot 1 is not read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rectDic(IntPtr L)
	{
		try
		{
			// CheckObject is given the exact Dictionary<int, RectTransform> type for slot 2.
			System.Collections.Generic.Dictionary<int, UnityEngine.RectTransform> arg0 = (System.Collections.Generic.Dictionary<int, UnityEngine.RectTransform>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, UnityEngine.RectTransform>));
			UnityEngine.UI.LoopScrollRect.rectDic = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
