/*
 * Binds DGS_Util's static hit-flash and shader helpers to Lua, and exposes its two static settings
 * as properties. AttackTo chooses between the two C# overloads by argument count. The setters
 * change the values that later calls use: AttackTime becomes the duration of every two-argument
 * AttackTo, and ShaderSwitch names the material float that OpenShader and CloseShader write.
 */
using System;
using LuaInterface;

public class DGS_UtilWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DGS_Util), typeof(object), null);
		L.RegFunction("AttackTo", AttackTo);
		L.RegFunction("OpenShader", OpenShader);
		L.RegFunction("CloseShader", CloseShader);
		// New takes no arguments and builds an instance, although every member bound here is
		// static.
		L.RegFunction("New", _CreateDGS_Util);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("AttackTime", get_AttackTime, set_AttackTime);
		L.RegVar("ShaderSwitch", get_ShaderSwitch, set_ShaderSwitch);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateDGS_Util(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			DGS_Util o = new DGS_Util();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AttackTo(IntPtr L)
	{
		try
		{
			// Dispatch goes by stack size alone, not by argument types. (renderer, color) uses
			// DGS_Util.AttackTime, 0.2 seconds unless it has been changed, while (renderer, color,
			// 0.5) fades over 0.5. Any other count raises the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				UnityEngine.Renderer arg0 = (UnityEngine.Renderer)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Renderer));
				UnityEngine.Color arg1 = ToLua.ToColor(L, 2);
				DGS_Util.AttackTo(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.Renderer arg0 = (UnityEngine.Renderer)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Renderer));
				UnityEngine.Color arg1 = ToLua.ToColor(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				DGS_Util.AttackTo(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: DGS_Util.AttackTo");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenShader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			DGS_Util.OpenShader(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseShader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			DGS_Util.CloseShader(arg0);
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
	static int get_AttackTime(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, DGS_Util.AttackTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShaderSwitch(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, DGS_Util.ShaderSwitch);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AttackTime(IntPtr L)
	{
		try
		{
			// The assigned value is read from slot 2. Fades already started keep the duration they
			// were given, so only later two-argument AttackTo calls are affected.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			DGS_Util.AttackTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShaderSwitch(IntPtr L)
	{
		try
		{
			// Any string is accepted. Later OpenShader and CloseShader calls set the float with
			// this name on the material of every child renderer.
			string arg0 = ToLua.CheckString(L, 2);
			DGS_Util.ShaderSwitch = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
