/*
 * Exposes the static members of LuaFramework.ResourceManager to Lua through tolua. Register opens
 * a class table for the type, binds each Lua-visible name to one of the static callbacks below,
 * and then closes the table. Every later Lua call lands in one of these callbacks, which reads
 * arguments from the Lua stack by position, forwards them to ResourceManager and pushes any result
 * back. Overloads are chosen by argument count. Any C# exception is turned into a Lua error by
 * toluaL_exception. Each callback returns the number of values it left on the Lua stack.
 */
using System;
using LuaInterface;

public class LuaFramework_ResourceManagerWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction between BeginClass and EndClass goes into this type's table, so the
		// three steps must stay in this order.
		L.BeginClass(typeof(LuaFramework.ResourceManager), typeof(object), null);
		L.RegFunction("AddBundle", AddBundle);
		L.RegFunction("UnloadBundle", UnloadBundle);
		L.RegFunction("UnloadGameAssetBundles", UnloadGameAssetBundles);
		L.RegFunction("LoadAssetBundle", LoadAssetBundle);
		L.RegFunction("LoadAsset", LoadAsset);
		L.RegFunction("LoadAssetSprite", LoadAssetSprite);
		L.RegFunction("LoadAssets", LoadAssets);
		L.RegFunction("LoadAssetsAsync", LoadAssetsAsync);
		L.RegFunction("LoadAssetAsync", LoadAssetAsync);
		L.RegFunction("LoadPrefab", LoadPrefab);
		// New is the Lua-side constructor, and __tostring is a metamethod, so Lua's tostring on a
		// wrapped instance ends up in Lua_ToString.
		L.RegFunction("New", _CreateLuaFramework_ResourceManager);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets ahead-of-time compiled builds hand the static method to native Lua as a
	/// callback; every Lua-callable method here carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLuaFramework_ResourceManager(IntPtr L)
	{
		try
		{
			// Passing any argument to New raises an error instead of being ignored.
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.ResourceManager o = new LuaFramework.ResourceManager();
			ToLua.Push(L, o);
			// Only the new wrapped instance is left on the stack, so the callback returns 1.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddBundle(IntPtr L)
	{
		try
		{
			// The overload follows the number of values Lua passed: AddBundle(name, bundle) gives
			// count 2 and the two-argument call, adding a boolean gives 3 and the three-argument
			// call, and any other count raises the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// CheckUnityObject checks that the second value is an AssetBundle before the cast.
				UnityEngine.AssetBundle arg1 = (UnityEngine.AssetBundle)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AssetBundle));
				LuaFramework.ResourceManager.AddBundle(arg0, arg1);
				// Returns 0 because this overload yields nothing to Lua.
				return 0;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				UnityEngine.AssetBundle arg1 = (UnityEngine.AssetBundle)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AssetBundle));
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				LuaFramework.ResourceManager.AddBundle(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.ResourceManager.AddBundle");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnloadBundle(IntPtr L)
	{
		try
		{
			// Uses the same count-based choice: one value calls UnloadBundle(string), and two
			// values add the bool read from position 2.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				LuaFramework.ResourceManager.UnloadBundle(arg0);
				return 0;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				LuaFramework.ResourceManager.UnloadBundle(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.ResourceManager.UnloadBundle");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnloadGameAssetBundles(IntPtr L)
	{
		try
		{
			// UnloadGameAssetBundles takes no arguments, and any extra value makes CheckArgsCount
			// raise an error.
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.ResourceManager.UnloadGameAssetBundles();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAssetBundle(IntPtr L)
	{
		try
		{
			// Takes exactly one string and pushes the returned AssetBundle as the single result.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			UnityEngine.AssetBundle o = LuaFramework.ResourceManager.LoadAssetBundle(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAsset(IntPtr L)
	{
		try
		{
			// Both positions must hold strings; the UnityEngine.Object that is returned is pushed
			// as one result.
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			UnityEngine.Object o = LuaFramework.ResourceManager.LoadAsset(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAssetSprite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			// Same shape as LoadAsset, but the result is typed as a Sprite.
			UnityEngine.Sprite o = LuaFramework.ResourceManager.LoadAssetSprite(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAssets(IntPtr L)
	{
		try
		{
			// LoadAssets keeps the third value as a raw LuaFunction handle and pushes nothing.
			// Unlike LoadAssetsAsync, it builds no C# delegate.
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string[] arg1 = ToLua.CheckStringArray(L, 2);
			LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
			LuaFramework.ResourceManager.LoadAssets(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAssetsAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string[] arg1 = ToLua.CheckStringArray(L, 2);
			System.Action<UnityEngine.Object[]> arg2 = null;
			// A Lua function at position 3 is wrapped by DelegateFactory into an Action<Object[]>.
			// Any other value must already be a delegate of exactly that type, which CheckObject
			// verifies.
			if (LuaDLL.lua_type(L, 3) != LuaTypes.LUA_TFUNCTION) arg2 = (System.Action<UnityEngine.Object[]>)ToLua.CheckObject(L, 3, typeof(System.Action<UnityEngine.Object[]>));
			else arg2 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Object[]>), ToLua.ToLuaFunction(L, 3)) as System.Action<UnityEngine.Object[]>;
			LuaFramework.ResourceManager.LoadAssetsAsync(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAssetAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			System.Action<UnityEngine.Object> arg2 = null;
			// Same wrapping as LoadAssetsAsync, but the callback receives a single
			// UnityEngine.Object.
			if (LuaDLL.lua_type(L, 3) != LuaTypes.LUA_TFUNCTION) arg2 = (System.Action<UnityEngine.Object>)ToLua.CheckObject(L, 3, typeof(System.Action<UnityEngine.Object>));
			else arg2 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Object>), ToLua.ToLuaFunction(L, 3)) as System.Action<UnityEngine.Object>;
			LuaFramework.ResourceManager.LoadAssetAsync(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadPrefab(IntPtr L)
	{
		try
		{
			// Counts 2 to 5 each select the overload with that many parameters, and each extra
			// value supplies the next parameter in order: a Transform at 3, then strings at 4 and
			// 5. For example, LoadPrefab(a, b, parent) has count 3 and calls the three-argument
			// overload; six values raise the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Transform o = LuaFramework.ResourceManager.LoadPrefab(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				// The optional third value must be a Transform, checked by CheckUnityObject.
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.Transform));
				UnityEngine.Transform o = LuaFramework.ResourceManager.LoadPrefab(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.Transform));
				string arg3 = ToLua.CheckString(L, 4);
				UnityEngine.Transform o = LuaFramework.ResourceManager.LoadPrefab(arg0, arg1, arg2, arg3);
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
				UnityEngine.Transform o = LuaFramework.ResourceManager.LoadPrefab(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.ResourceManager.LoadPrefab");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		// Serves the __tostring metamethod. It pushes the wrapped object's ToString text, or nil
		// when position 1 holds no C# object, and always returns 1.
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
