/*
 * Exposes the static loaders of SELDAVEX_ResMgr to Lua as DGS_ResMgr, registered as a subclass of
 * LuaFramework.ResourceManager, together with a parameterless New and __tostring. Every loader
 * takes two strings first. The synchronous variants push the loaded TextAsset, Sprite, AudioClip,
 * Transform or GameObject as one result, while the Async variants take a Lua callback and push
 * nothing. The prefab loaders choose a C# overload by counting the Lua arguments with lua_gettop,
 * and a count that matches no overload raises an error naming the method. Argument checks raise
 * Lua errors before the C# loader runs, so a bad call loads nothing.
 */
using System;
using LuaInterface;

public class DGS_ResMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SELDAVEX_ResMgr), typeof(LuaFramework.ResourceManager), "DGS_ResMgr");
		L.RegFunction("LoadTextAsset", LoadTextAsset);
		L.RegFunction("LoadTextAssetAsync", LoadTextAssetAsync);
		L.RegFunction("LoadSpriteAsset", LoadSpriteAsset);
		L.RegFunction("LoadSpriteAssetAsync", LoadSpriteAssetAsync);
		L.RegFunction("LoadAudioClip", LoadAudioClip);
		L.RegFunction("LoadAudioClipAsync", LoadAudioClipAsync);
		L.RegFunction("LoadUIPrefab", LoadUIPrefab);
		L.RegFunction("LoadUIPrefabAsync", LoadUIPrefabAsync);
		L.RegFunction("LoadPrefabEx", LoadPrefabEx);
		L.RegFunction("LoadPrefabExAsync", LoadPrefabExAsync);
		L.RegFunction("LoadEditorGameobject", LoadEditorGameobject);
		// New maps only to the zero-argument constructor. The loaders are static and need no
		// instance.
		L.RegFunction("New", _CreateSELDAVEX_ResMgr);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSELDAVEX_ResMgr(IntPtr L)
	{
		try
		{
			// Any argument, even an explicit nil, raises the stack count above zero and makes
			// CheckArgsCount fail.
			ToLua.CheckArgsCount(L, 0);
			SELDAVEX_ResMgr o = new SELDAVEX_ResMgr();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Because the loader is static, slot 1 holds the first string. Calling it with Lua's colon
	/// syntax would place the receiver in slot 1, giving three arguments, and CheckArgsCount(L, 2)
	/// would fail.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadTextAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			UnityEngine.TextAsset o = SELDAVEX_ResMgr.LoadTextAsset(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The callback in slot 3 is passed through to SELDAVEX_ResMgr. The wrapper returns 0 at once,
	/// so this call gives Lua nothing back directly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadTextAssetAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
			SELDAVEX_ResMgr.LoadTextAssetAsync(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-string shape as LoadTextAsset, pushing the Sprite that SELDAVEX_ResMgr returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadSpriteAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			UnityEngine.Sprite o = SELDAVEX_ResMgr.LoadSpriteAsset(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same three-argument shape as LoadTextAssetAsync, with the callback required in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadSpriteAssetAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
			SELDAVEX_ResMgr.LoadSpriteAssetAsync(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two strings in, and one AudioClip pushed out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAudioClip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			UnityEngine.AudioClip o = SELDAVEX_ResMgr.LoadAudioClip(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Async audio variant: exactly three arguments, and nothing is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAudioClipAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
			SELDAVEX_ResMgr.LoadAudioClipAsync(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The overload is chosen by argument count only, not by type. Two arguments call (string,
	/// string); three add a Transform in slot 3; four add a string after it; five add two strings.
	/// For example, LoadUIPrefab("a", "b", t, "c") has a top of 4 and reaches the four-argument
	/// overload. A wrong type in any slot raises an error from its Check call rather than trying
	/// another overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadUIPrefab(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Transform o = SELDAVEX_ResMgr.LoadUIPrefab(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				// CheckUnityObject requires slot 3 to hold a Transform, and the result is cast to
				// Transform before it is passed on.
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.Transform));
				UnityEngine.Transform o = SELDAVEX_ResMgr.LoadUIPrefab(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.Transform));
				string arg3 = ToLua.CheckString(L, 4);
				UnityEngine.Transform o = SELDAVEX_ResMgr.LoadUIPrefab(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.Transform));
				string arg3 = ToLua.CheckString(L, 4);
				string arg4 = ToLua.CheckString(L, 5);
				UnityEngine.Transform o = SELDAVEX_ResMgr.LoadUIPrefab(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Counts outside 2 to 5, including zero, end here with a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SELDAVEX_ResMgr.LoadUIPrefab");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The async overloads are one argument wider: the callback always sits in slot 3 and the
	/// Transform in slot 4, so 3 to 6 arguments are accepted. For example, six arguments map to
	/// (string, string, LuaFunction, Transform, string, string).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadUIPrefabAsync(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
				SELDAVEX_ResMgr.LoadUIPrefabAsync(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
				UnityEngine.Transform arg3 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 4, typeof(UnityEngine.Transform));
				SELDAVEX_ResMgr.LoadUIPrefabAsync(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
				UnityEngine.Transform arg3 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 4, typeof(UnityEngine.Transform));
				string arg4 = ToLua.CheckString(L, 5);
				SELDAVEX_ResMgr.LoadUIPrefabAsync(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 6)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
				UnityEngine.Transform arg3 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 4, typeof(UnityEngine.Transform));
				string arg4 = ToLua.CheckString(L, 5);
				string arg5 = ToLua.CheckString(L, 6);
				SELDAVEX_ResMgr.LoadUIPrefabAsync(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				// Any other count, such as 2 when the callback is left out, raises this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SELDAVEX_ResMgr.LoadUIPrefabAsync");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same count-based dispatch as LoadUIPrefab: it accepts 2 to 5 arguments, with the Transform
	/// in slot 3, and pushes the returned Transform.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadPrefabEx(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Transform o = SELDAVEX_ResMgr.LoadPrefabEx(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.Transform));
				UnityEngine.Transform o = SELDAVEX_ResMgr.LoadPrefabEx(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.Transform));
				string arg3 = ToLua.CheckString(L, 4);
				UnityEngine.Transform o = SELDAVEX_ResMgr.LoadPrefabEx(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.Transform));
				string arg3 = ToLua.CheckString(L, 4);
				string arg4 = ToLua.CheckString(L, 5);
				UnityEngine.Transform o = SELDAVEX_ResMgr.LoadPrefabEx(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Counts outside 2 to 5 raise this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SELDAVEX_ResMgr.LoadPrefabEx");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors LoadUIPrefabAsync: it accepts 3 to 6 arguments, with the callback fixed in slot 3
	/// and the Transform in slot 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadPrefabExAsync(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
				SELDAVEX_ResMgr.LoadPrefabExAsync(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
				UnityEngine.Transform arg3 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 4, typeof(UnityEngine.Transform));
				SELDAVEX_ResMgr.LoadPrefabExAsync(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
				UnityEngine.Transform arg3 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 4, typeof(UnityEngine.Transform));
				string arg4 = ToLua.CheckString(L, 5);
				SELDAVEX_ResMgr.LoadPrefabExAsync(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 6)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
				UnityEngine.Transform arg3 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 4, typeof(UnityEngine.Transform));
				string arg4 = ToLua.CheckString(L, 5);
				string arg5 = ToLua.CheckString(L, 6);
				SELDAVEX_ResMgr.LoadPrefabExAsync(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SELDAVEX_ResMgr.LoadPrefabExAsync");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly one string and pushes the GameObject that SELDAVEX_ResMgr returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadEditorGameobject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			UnityEngine.GameObject o = SELDAVEX_ResMgr.LoadEditorGameobject(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the object's ToString text, or nil instead of a string when slot 1 holds no object.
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
}
