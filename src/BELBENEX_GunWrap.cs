/*
 * Exposes BELBENEX_Gun to Lua through ToLua. Register builds the class table, and each static
 * callback reads its arguments from the Lua stack, then calls or reads or writes the matching
 * member on the gun and pushes any result back. Every callback takes the receiver at stack index 1
 * and returns how many values it pushed. Fields are reached through getter and setter pairs, and
 * callback parameters accept either a Lua function or an existing Action. Apart from Lua_ToString,
 * each callback turns a thrown exception into a Lua error through toluaL_exception.
 */
using System;


using LuaInterface;

using UnityEngine;



/// <summary>
/// Holds no state, so each callback works only from the Lua stack it is given.
/// </summary>
public class BELBENEX_GunWrap

{

	

	/// <summary>
	/// BeginClass and EndClass must bracket every registration in between, and MonoBehaviour is
	/// given as the base type. This must run before any Lua script uses BELBENEX_Gun, because until
	/// then none of these names are bound.
	/// </summary>
	public static void Register(LuaState L)

	{

		L.BeginClass(typeof(BELBENEX_Gun), typeof(MonoBehaviour));

		L.RegFunction("ShootBullet", new LuaCSFunction(ShootBullet));

		L.RegFunction("Reset", new LuaCSFunction(Reset));

		L.RegFunction("ShootLaser", new LuaCSFunction(ShootLaser));

		L.RegFunction("Collect", new LuaCSFunction(Collect));

		// __eq and __tostring are Lua metamethods, so == and tostring() on a gun in Lua land in
		// the two callbacks registered here.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));

		L.RegFunction("__tostring", new LuaCSFunction(Lua_ToString));

		// Each RegVar pairs a getter with a setter, so Lua reads and assigns gun._bulletLayer like
		// a plain field.
		L.RegVar("_bulletLayer", new LuaCSFunction(get__bulletLayer), new LuaCSFunction(set__bulletLayer));

		L.RegVar("_bullet", new LuaCSFunction(get__bullet), new LuaCSFunction(set__bullet));

		L.RegVar("_laser", new LuaCSFunction(get__laser), new LuaCSFunction(set__laser));

		L.RegVar("_bulletFlyTime", new LuaCSFunction(get__bulletFlyTime), new LuaCSFunction(set__bulletFlyTime));

		L.RegVar("_bulletScale", new LuaCSFunction(get__bulletScale), new LuaCSFunction(set__bulletScale));

		L.RegVar("_type", new LuaCSFunction(get__type), new LuaCSFunction(set__type));

		L.EndClass();

	}

	

	/// <summary>
	/// MonoPInvokeCallback lets native Lua code call this static method under AOT builds such as
	/// IL2CPP.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int ShootBullet(IntPtr L)

	{

		try

		{

			// The count includes the receiver. gun:ShootBullet(pos, fn) puts gun, pos and fn on
			// the stack, which gives 3.
			ToLua.CheckArgsCount(L, 3);

			BELBENEX_Gun obj = (BELBENEX_Gun)ToLua.CheckObject(L, 1, typeof(BELBENEX_Gun));

			Vector3 arg0 = ToLua.ToVector3(L, 2);

			Action arg1 = null;

			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);



			// A Lua function is wrapped into an Action by DelegateFactory. Any other value must
			// already be a C# Action object, or CheckObject raises.
			if (funcType3 != LuaTypes.LUA_TFUNCTION)

			{

				arg1 = (Action)ToLua.CheckObject(L, 3, typeof(Action));

			}

			else

			{ 

				LuaFunction func = ToLua.ToLuaFunction(L, 3);

				arg1 = (Action)DelegateFactory.CreateDelegate(typeof(Action), func) as Action;

			}



			// The callback is handed over as is; when it runs is up to BELBENEX_Gun.
			obj.ShootBullet(arg0, arg1);

			return 0;

		}

		catch (Exception e)

		{

			// The exception is raised as a Lua error, so the failure surfaces in the calling
			// script instead of unwinding through native code.
			return LuaDLL.toluaL_exception(L, e);

		}

	}

	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int Reset(IntPtr L)

	{

		try

		{

			ToLua.CheckArgsCount(L, 1);

			BELBENEX_Gun obj = (BELBENEX_Gun)ToLua.CheckObject(L, 1, typeof(BELBENEX_Gun));

			obj.Reset();

			return 0;

		}

		catch (Exception e)

		{

			return LuaDLL.toluaL_exception(L, e);

		}

	}

	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int ShootLaser(IntPtr L)

	{

		try

		{

			ToLua.CheckArgsCount(L, 2);

			BELBENEX_Gun obj = (BELBENEX_Gun)ToLua.CheckObject(L, 1, typeof(BELBENEX_Gun));

			Action arg0 = null;

			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);



			// This is the same Lua-function-or-Action choice as in ShootBullet, read from index 2
			// because the laser call takes no position.
			if (funcType2 != LuaTypes.LUA_TFUNCTION)

			{

				arg0 = (Action)ToLua.CheckObject(L, 2, typeof(Action));

			}

			else

			{ 

				LuaFunction func = ToLua.ToLuaFunction(L, 2);

				arg0 = (Action)DelegateFactory.CreateDelegate(typeof(Action), func) as Action;

			}



			obj.ShootLaser(arg0);

			return 0;

		}

		catch (Exception e)

		{

			return LuaDLL.toluaL_exception(L, e);

		}

	}

	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int Collect(IntPtr L)

	{

		try

		{

			ToLua.CheckArgsCount(L, 2);

			BELBENEX_Gun obj = (BELBENEX_Gun)ToLua.CheckObject(L, 1, typeof(BELBENEX_Gun));

			// Index 2 is read as a boolean, and a value of the wrong type raises before Collect is
			// called.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.Collect(arg0);

			return 0;

		}

		catch (Exception e)

		{

			return LuaDLL.toluaL_exception(L, e);

		}

	}

	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int op_Equality(IntPtr L)

	{

		try

		{

			ToLua.CheckArgsCount(L, 2);

			// ToObject does no type check. A value that is not a UnityEngine.Object fails the cast
			// and is reported through the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);

			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);

			// UnityEngine.Object's == treats a destroyed object as equal to null, so a destroyed
			// gun compares equal to nil here.
			bool o = arg0 == arg1;

			LuaDLL.lua_pushboolean(L, o);

			return 1;

		}

		catch (Exception e)

		{

			return LuaDLL.toluaL_exception(L, e);

		}

	}

	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int Lua_ToString(IntPtr L)

	{

		// There is no try block here, so an exception from ToString is not converted into a Lua
		// error the way the other callbacks convert theirs.
		object obj = ToLua.ToObject(L, 1);



		if (obj != null)

		{

			LuaDLL.lua_pushstring(L, obj.ToString());

		}

		else

		{

			// A null object pushes nil instead of raising.
			LuaDLL.lua_pushnil(L);

		}



		return 1;

	}

	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int get__bulletLayer(IntPtr L)

	{

		object obj = null;



		try

		{

			// ToObject does no type check. A value that is not a gun fails the cast below while
			// obj is non-null, so the real exception message is kept instead of the nil message.
			obj = ToLua.ToObject(L, 1);

			BELBENEX_Gun o = (BELBENEX_Gun)obj;

			// A nil receiver reaches this read as a null BELBENEX_Gun, and the NullReferenceException
			// becomes the Lua-style index message below.
			Transform ret = o._bulletLayer;

			ToLua.Push(L, ret);

			return 1;

		}

		catch (Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, obj != null ? e.Message : "attempt to index _bulletLayer on a nil value");

		}

	}

	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int get__bullet(IntPtr L)

	{

		object obj = null;



		try

		{

			obj = ToLua.ToObject(L, 1);

			BELBENEX_Gun o = (BELBENEX_Gun)obj;

			GameObject ret = o._bullet;

			ToLua.Push(L, ret);

			return 1;

		}

		catch (Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, obj != null ? e.Message : "attempt to index _bullet on a nil value");

		}

	}

	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int get__laser(IntPtr L)

	{

		object obj = null;



		try

		{

			obj = ToLua.ToObject(L, 1);

			BELBENEX_Gun o = (BELBENEX_Gun)obj;

			GameObject ret = o._laser;

			ToLua.Push(L, ret);

			return 1;

		}

		catch (Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, obj != null ? e.Message : "attempt to index _laser on a nil value");

		}

	}

	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int get__bulletFlyTime(IntPtr L)

	{

		object obj = null;



		try

		{

			obj = ToLua.ToObject(L, 1);

			BELBENEX_Gun o = (BELBENEX_Gun)obj;

			float ret = o._bulletFlyTime;

			// The float widens to the double-based Lua number without loss.
			LuaDLL.lua_pushnumber(L, ret);

			return 1;

		}

		catch (Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, obj != null ? e.Message : "attempt to index _bulletFlyTime on a nil value");

		}

	}

	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int get__bulletScale(IntPtr L)

	{

		object obj = null;



		try

		{

			obj = ToLua.ToObject(L, 1);

			BELBENEX_Gun o = (BELBENEX_Gun)obj;

			float ret = o._bulletScale;

			LuaDLL.lua_pushnumber(L, ret);

			return 1;

		}

		catch (Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, obj != null ? e.Message : "attempt to index _bulletScale on a nil value");

		}

	}

	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int get__type(IntPtr L)

	{

		object obj = null;



		try

		{

			obj = ToLua.ToObject(L, 1);

			BELBENEX_Gun o = (BELBENEX_Gun)obj;

			BELBENEX_GunType ret = o._type;

			ToLua.Push(L, ret);

			return 1;

		}

		catch (Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, obj != null ? e.Message : "attempt to index _type on a nil value");

		}

	}

	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int set__bulletLayer(IntPtr L)

	{

		object obj = null;



		try

		{

			obj = ToLua.ToObject(L, 1);

			BELBENEX_Gun o = (BELBENEX_Gun)obj;

			// CheckUnityObject type-checks the new value against Transform before the assignment,
			// so a wrong type leaves _bulletLayer unchanged.
			Transform arg0 = (Transform)ToLua.CheckUnityObject(L, 2, typeof(Transform));

			o._bulletLayer = arg0;

			return 0;

		}

		catch (Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, obj != null ? e.Message : "attempt to index _bulletLayer on a nil value");

		}

	}

	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int set__bullet(IntPtr L)

	{

		object obj = null;



		try

		{

			obj = ToLua.ToObject(L, 1);

			BELBENEX_Gun o = (BELBENEX_Gun)obj;

			// The value is checked as a GameObject before the write, so a rejected value leaves
			// _bullet as it was.
			GameObject arg0 = (GameObject)ToLua.CheckUnityObject(L, 2, typeof(GameObject));

			o._bullet = arg0;

			return 0;

		}

		catch (Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, obj != null ? e.Message : "attempt to index _bullet on a nil value");

		}

	}

	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int set__laser(IntPtr L)

	{

		object obj = null;



		try

		{

			obj = ToLua.ToObject(L, 1);

			BELBENEX_Gun o = (BELBENEX_Gun)obj;

			GameObject arg0 = (GameObject)ToLua.CheckUnityObject(L, 2, typeof(GameObject));

			o._laser = arg0;

			return 0;

		}

		catch (Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, obj != null ? e.Message : "attempt to index _laser on a nil value");

		}

	}

	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int set__bulletFlyTime(IntPtr L)

	{

		object obj = null;



		try

		{

			obj = ToLua.ToObject(L, 1);

			BELBENEX_Gun o = (BELBENEX_Gun)obj;

			// Lua numbers are doubles, and the cast rounds to float precision, so assigning 0.1
			// stores the nearest float, about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);

			o._bulletFlyTime = arg0;

			return 0;

		}

		catch (Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, obj != null ? e.Message : "attempt to index _bulletFlyTime on a nil value");

		}

	}

	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int set__bulletScale(IntPtr L)

	{

		object obj = null;



		try

		{

			obj = ToLua.ToObject(L, 1);

			BELBENEX_Gun o = (BELBENEX_Gun)obj;

			// The same double-to-float rounding applies as for _bulletFlyTime.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);

			o._bulletScale = arg0;

			return 0;

		}

		catch (Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, obj != null ? e.Message : "attempt to index _bulletScale on a nil value");

		}

	}

	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	static int set__type(IntPtr L)

	{

		object obj = null;



		try

		{

			obj = ToLua.ToObject(L, 1);

			BELBENEX_Gun o = (BELBENEX_Gun)obj;

			// The value must already be a BELBENEX_GunType object on the Lua side; CheckObject raises
			// otherwise.
			BELBENEX_GunType arg0 = (BELBENEX_GunType)ToLua.CheckObject(L, 2, typeof(BELBENEX_GunType));

			// This write happens only after the check above passes, so a rejected value leaves
			// _type as it was.
			o._type = arg0;

			return 0;

		}

		catch (Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, obj != null ? e.Message : "attempt to index _type on a nil value");

		}

	}

}
