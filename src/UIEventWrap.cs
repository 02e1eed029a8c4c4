/*
 * Exposes UIEvent to Lua as a no-argument constructor plus static helpers. Each helper takes a
 * Transform and forwards to the UIEvent method of the same name. Each wrapper checks the argument
 * count and converts Lua values with CheckUnityObject, luaL_checknumber or CheckLuaFunction. It
 * then calls the helper and pushes the helper's result when there is one. The Add...ValueChange
 * wrappers pass a LuaFunction reference on to the C# helper. Any exception goes back to Lua as an
 * error instead of crossing into native code.
 */
using System;
using LuaInterface;

public class UIEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIEvent), typeof(object), null);
		L.RegFunction("BtnInteractable", BtnInteractable);
		L.RegFunction("GetChildTrans", GetChildTrans);
		L.RegFunction("TableKey", TableKey);
		L.RegFunction("AddToggleValueChange", AddToggleValueChange);
		L.RegFunction("AddScrollBarOnValueChange", AddScrollBarOnValueChange);
		L.RegFunction("AddSliderOnValueChange", AddSliderOnValueChange);
		L.RegFunction("AddInputFieldOnValueChange", AddInputFieldOnValueChange);
		L.RegFunction("SetVerticalLayoutGroupSpacing", SetVerticalLayoutGroupSpacing);
		L.RegFunction("SetHorizontalLayoutGroupSpacing", SetHorizontalLayoutGroupSpacing);
		L.RegFunction("SetScrollRectVerticalNormalizedPosition", SetScrollRectVerticalNormalizedPosition);
		L.RegFunction("SetScrollRectHorizontalNormalizedPosition", SetScrollRectHorizontalNormalizedPosition);
		L.RegFunction("New", _CreateUIEvent);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUIEvent(IntPtr L)
	{
		try
		{
			// New accepts exactly zero arguments, so an extra argument is an error, not ignored.
			ToLua.CheckArgsCount(L, 0);
			UIEvent o = new UIEvent();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BtnInteractable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckUnityObject raises a Lua error unless slot 1 holds a Transform.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			// Returns 0 because the helper acts on the UI object and sends nothing back to Lua.
			UIEvent.BtnInteractable(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChildTrans(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			// The index is the Lua number truncated toward zero, so 2.9 becomes 2.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.RectTransform o = UIEvent.GetChildTrans(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TableKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// The RectTransform returned for the int key is pushed as the single result.
			UnityEngine.RectTransform o = UIEvent.TableKey(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddToggleValueChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			// The LuaFunction reference passes to UIEvent.AddToggleValueChange and this wrapper
			// keeps no copy; the scrollbar, slider and input-field wrappers below have the same
			// shape.
			LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
			UIEvent.AddToggleValueChange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddScrollBarOnValueChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
			UIEvent.AddScrollBarOnValueChange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSliderOnValueChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
			UIEvent.AddSliderOnValueChange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddInputFieldOnValueChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
			UIEvent.AddInputFieldOnValueChange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetVerticalLayoutGroupSpacing(IntPtr L)
	{
		try
		{
			// Two overloads share one Lua name and are chosen by argument count only: 2 calls the
			// (Transform, float) form, and 3 adds an int; any other count raises an error naming
			// the method.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
				// The double from Lua is narrowed to float, which keeps about seven significant
				// digits.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				UIEvent.SetVerticalLayoutGroupSpacing(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				// The int argument is truncated toward zero, so 1.9 is passed as 1.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				UIEvent.SetVerticalLayoutGroupSpacing(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIEvent.SetVerticalLayoutGroupSpacing");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHorizontalLayoutGroupSpacing(IntPtr L)
	{
		try
		{
			// This helper has no two-argument form, unlike the vertical one, so the int third
			// argument is required.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			UIEvent.SetHorizontalLayoutGroupSpacing(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetScrollRectVerticalNormalizedPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			// The value is passed on as given; this wrapper does not clamp it to 0..1.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			UIEvent.SetScrollRectVerticalNormalizedPosition(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetScrollRectHorizontalNormalizedPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			UIEvent.SetScrollRectHorizontalNormalizedPosition(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		// A nil slot 1 gives nil instead of an error.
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
}
