/*
 * Exposes LuaFramework.SELDAVEX_SoundManager to Lua under the name DGS_SoundManager. Its play and
 * volume functions are static, so Lua calls them with dot syntax and arguments start at index 1.
 * The two volume fields are also static and can be read and written from Lua. New creates an
 * instance, but every registered method here uses the static members.
 */
using System;
using LuaInterface;

public class LuaFramework_DGS_SoundManagerWrap
{
	public static void Register(LuaState L)
	{
		// The third BeginClass argument sets the Lua-side name; Lua scripts must use
		// DGS_SoundManager, not the C# type name.
		L.BeginClass(typeof(LuaFramework.SELDAVEX_SoundManager), typeof(object), "DGS_SoundManager");
		L.RegFunction("PlayBacksound", PlayBacksound);
		L.RegFunction("PlaySound", PlaySound);
		L.RegFunction("SetBackMusicVolume", SetBackMusicVolume);
		L.RegFunction("SetSoundVolume", SetSoundVolume);
		L.RegFunction("New", _CreateLuaFramework_SELDAVEX_SoundManager);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("musicVolume", get_musicVolume, set_musicVolume);
		L.RegVar("effectvolume", get_effectvolume, set_effectvolume);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLuaFramework_SELDAVEX_SoundManager(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.SELDAVEX_SoundManager o = new LuaFramework.SELDAVEX_SoundManager();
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
			// luaL_checkboolean requires a Lua boolean at index 2.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			LuaFramework.SELDAVEX_SoundManager.PlayBacksound(arg0, arg1);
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
			// PlaySound chooses its overload by argument count only. For example, PlaySound("a")
			// plays by name, and PlaySound("a", 0.5, pos) also passes a number and a Vector3.
			// Counts of 0, 2 or 4 or more raise "invalid arguments".
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				LuaFramework.SELDAVEX_SoundManager.PlaySound(arg0);
				return 0;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				// ToVector3 converts the Lua value at index 3 into a UnityEngine.Vector3.
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				LuaFramework.SELDAVEX_SoundManager.PlaySound(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.SELDAVEX_SoundManager.PlaySound");
			}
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
			// The Lua number is narrowed from double to float before it is passed on.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			LuaFramework.SELDAVEX_SoundManager.SetBackMusicVolume(arg0);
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
			LuaFramework.SELDAVEX_SoundManager.SetSoundVolume(arg0);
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_musicVolume(IntPtr L)
	{
		try
		{
			// The static float field is pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, LuaFramework.SELDAVEX_SoundManager.musicVolume);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_effectvolume(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, LuaFramework.SELDAVEX_SoundManager.effectvolume);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_musicVolume(IntPtr L)
	{
		try
		{
			// The new value is read from index 2; index 1 is not used. The static field is written
			// directly rather than through SetBackMusicVolume.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaFramework.SELDAVEX_SoundManager.musicVolume = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_effectvolume(IntPtr L)
	{
		try
		{
			// As with musicVolume, the value at index 2 is stored directly in the static
			// effectvolume field.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaFramework.SELDAVEX_SoundManager.effectvolume = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
