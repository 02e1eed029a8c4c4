/*
 * Exposes two static UnityEngine.UI.LayoutRebuilder calls to Lua; each takes a single
 * RectTransform, pushes nothing back, and reports errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_LayoutRebuilderWrap
{
	public static void Register(LuaState L)
	{
		// object is given as the base type, and only static functions are registered.
		L.BeginClass(typeof(UnityEngine.UI.LayoutRebuilder), typeof(object), null);
		L.RegFunction("ForceRebuildLayoutImmediate", ForceRebuildLayoutImmediate);
		L.RegFunction("MarkLayoutForRebuild", MarkLayoutForRebuild);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForceRebuildLayoutImmediate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The RectTransform is taken from slot 1 because these are static calls with no
			// instance argument.
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.RectTransform));
			UnityEngine.UI.LayoutRebuilder.ForceRebuildLayoutImmediate(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MarkLayoutForRebuild(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.RectTransform));
			UnityEngine.UI.LayoutRebuilder.MarkLayoutForRebuild(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
