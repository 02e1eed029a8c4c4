/*
 * Exposes static UnityEngine.Physics queries to Lua; there is no receiver, so arguments start at
 * stack slot 1. Raycast and IgnoreLayerCollision choose an overload by argument count,
 * SphereCastAll needs exactly five values, and DefaultRaycastLayers is a read-only integer
 * property. Numeric arguments arrive as Lua doubles and are truncated or narrowed to the int and
 * float parameters Unity expects.
 */
using System;
using LuaInterface;

public class UnityEngine_PhysicsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Physics), typeof(object), null);
		L.RegFunction("IgnoreLayerCollision", IgnoreLayerCollision);
		L.RegFunction("Raycast", Raycast);
		L.RegFunction("SphereCastAll", SphereCastAll);
		L.RegVar("DefaultRaycastLayers", get_DefaultRaycastLayers, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IgnoreLayerCollision(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				// The cast truncates layer numbers toward zero, so 8.9 becomes layer 8.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Physics.IgnoreLayerCollision(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The optional third value is the ignore flag; the two-value form leaves it to
				// Unity's default.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.Physics.IgnoreLayerCollision(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Physics.IgnoreLayerCollision");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Raycast(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				UnityEngine.Ray arg0 = (UnityEngine.Ray)ToLua.CheckObject(L, 1, typeof(UnityEngine.Ray));
				// RaycastHit is an out parameter, not a Lua argument, so the Lua slots shift: slot
				// 2 is the max distance and slot 3 the layer mask. Two results are pushed, the hit
				// flag and the RaycastHit, and the RaycastHit is pushed even on a miss.
				UnityEngine.RaycastHit arg1;
				bool o = UnityEngine.Physics.Raycast(arg0, out arg1);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.Push(L, arg1);
				return 2;
			}
			else if (count == 2)
			{
				UnityEngine.Ray arg0 = (UnityEngine.Ray)ToLua.CheckObject(L, 1, typeof(UnityEngine.Ray));
				UnityEngine.RaycastHit arg1;
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 2);
				bool o = UnityEngine.Physics.Raycast(arg0, out arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.Push(L, arg1);
				return 2;
			}
			else if (count == 3)
			{
				UnityEngine.Ray arg0 = (UnityEngine.Ray)ToLua.CheckObject(L, 1, typeof(UnityEngine.Ray));
				UnityEngine.RaycastHit arg1;
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 2);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool o = UnityEngine.Physics.Raycast(arg0, out arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.Push(L, arg1);
				return 2;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Physics.Raycast");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SphereCastAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			// ToVector3 reads the origin and direction; slots 2, 4 and 5 are the radius, max
			// distance and layer mask.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
			UnityEngine.RaycastHit[] o = UnityEngine.Physics.SphereCastAll(arg0, arg1, arg2, arg3, arg4);
			// The whole RaycastHit array is pushed as one result.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefaultRaycastLayers(IntPtr L)
	{
		try
		{
			// Read-only, because Register passes null as the setter.
			LuaDLL.lua_pushinteger(L, UnityEngine.Physics.DefaultRaycastLayers);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
