/*
 * Binds LuaFramework.SoundManager to Lua. Register maps the play, stop and volume functions, New
 * and __tostring to the callbacks below. Each callback checks an exact argument count, converts
 * Lua numbers to float, calls the static SoundManager member and pushes a result only for
 * PlayExtendSound. An AudioSource returned by PlayExtendSound can be passed back to
 * StopExtendSound.
 */
using System;
using LuaInterface;

public class LuaFramework_SoundManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.SoundManager), typeof(object), null);
		L.RegFunction("PlayBacksound", PlayBacksound);
		L.RegFunction("PlaySound", PlaySound);
		L.RegFunction("PlayExtendSound", PlayExtendSound);
		L.RegFunction("StopExtendSound", StopExtendSound);
		L.RegFunction("SetBackMusicVolume", SetBackMusicVolume);
		L.RegFunction("SetSoundVolume", SetSoundVolume);
		L.RegFunction("New", _CreateLuaFramework_SoundManager);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLuaFramework_SoundManager(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.SoundManager o = new LuaFramework.SoundManager();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayBacksound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// The second value is read as a bool, and the string comes from position 1.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			LuaFramework.SoundManager.PlayBacksound(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlaySound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// Lua numbers arrive as double, and the cast narrows them to float; for example, 0.1
			// becomes the nearest float value.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaFramework.SoundManager.PlaySound(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayExtendSound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			// The returned AudioSource is pushed to Lua, so it can later be given back to
			// StopExtendSound.
			UnityEngine.AudioSource o = LuaFramework.SoundManager.PlayExtendSound(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopExtendSound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Only a UnityEngine.AudioSource passes CheckUnityObject here.
			UnityEngine.AudioSource arg0 = (UnityEngine.AudioSource)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.AudioSource));
			LuaFramework.SoundManager.StopExtendSound(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBackMusicVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The single volume value is narrowed from double to float before the call;
			// SetSoundVolume below does the same.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			LuaFramework.SoundManager.SetBackMusicVolume(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSoundVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			LuaFramework.SoundManager.SetSoundVolume(arg0);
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
