/// <summary>
/// Exposes the CF_NotificationToLua class to a tolua Lua state, so Lua scripts can create it, print
/// it, read and replace its six notification delegates, and build delegates of each type from Lua
/// functions. Register must run on the state before any script touches the class. After that, each
/// static callback reads its arguments from the Lua stack, pushes its results and returns how many
/// it pushed. The delegates live in static members of CF_NotificationToLua, so one assignment from
/// Lua replaces the handler for every caller in the process. Exceptions thrown inside a callback
/// are turned into Lua errors instead of escaping to native code.
/// </summary>
public class VK_CF_NotificationToLuaWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar between BeginClass and EndClass is attached to this class's
		// table, so the order matters: nothing may be registered after EndClass.
		L.BeginClass(typeof(GALDELIX.CF_NotificationToLua), typeof(System.Object));
		// Lua calls to New are routed to the constructor wrapper below, which accepts only an
		// empty argument list.
		L.RegFunction("New", _CreateVK_CF_NotificationToLua);
		L.RegFunction("__tostring", Lua_ToString);
		// RegVar pairs a getter and a setter, so reading a field of this name from Lua calls get_
		// and assigning it calls set_.
		L.RegVar("OnCollisionBlenderEnter", get_OnCollisionBlenderEnter, set_OnCollisionBlenderEnter);
		L.RegVar("OnCollisionBlenderExit", get_OnCollisionBlenderExit, set_OnCollisionBlenderExit);
		L.RegVar("OnCombo", get_OnCombo, set_OnCombo);
		L.RegVar("OnTriggerEnter2D", get_OnTriggerEnter2D, set_OnTriggerEnter2D);
		L.RegVar("OnTriggerStay2D", get_OnTriggerStay2D, set_OnTriggerStay2D);
		L.RegVar("OnFruitMiss", get_OnFruitMiss, set_OnFruitMiss);
		// These factory functions let Lua turn a plain function into a delegate of one specific
		// type, which can then be handed to the matching setter as an object.
		L.RegFunction("DelegateOnFruitMiss", VK_CF_NotificationToLua_DelegateOnFruitMiss);
		L.RegFunction("DelegateOnTriggerStay2D", VK_CF_NotificationToLua_DelegateOnTriggerStay2D);
		L.RegFunction("DelegateOnTriggerEnter2D", VK_CF_NotificationToLua_DelegateOnTriggerEnter2D);
		L.RegFunction("DelegateOnCombo", VK_CF_NotificationToLua_DelegateOnCombo);
		L.RegFunction("DelegateOnCollisionBlenderExit", VK_CF_NotificationToLua_DelegateOnCollisionBlenderExit);
		L.RegFunction("DelegateOnCollisionBlenderEnter", VK_CF_NotificationToLua_DelegateOnCollisionBlenderEnter);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateVK_CF_NotificationToLua(System.IntPtr L)
	{
		try
		{
			// The argument count picks the overload: New() gives 0 and builds the object, while
			// New(x) gives 1 and raises an error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				GALDELIX.CF_NotificationToLua obj = new GALDELIX.CF_NotificationToLua();
				LuaInterface.ToLua.PushObject(L, obj);
				// The return value tells Lua how many values were pushed, here the one new object.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GALDELIX.CF_NotificationToLua.New");
			}
		}
		catch (System.Exception e)
		{
			// Reports the exception to Lua as an error, so a failed constructor surfaces in the
			// script that called New.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_ToString(System.IntPtr L)
	{
		// Slot 1 holds the object being printed; if it does not resolve to a C# object, nil is
		// pushed instead of a string.
		object obj = LuaInterface.ToLua.ToObject(L, 1);

		if (obj != null)
		{
			LuaInterface.LuaDLL.lua_pushstring(L, obj.ToString());
		}
		else
		{
			LuaInterface.LuaDLL.lua_pushnil(L);
		}

		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnCollisionBlenderEnter(System.IntPtr L)
	{
		// Pushes whatever delegate is currently stored in the static member, so every instance
		// reads the same value.
		LuaInterface.ToLua.Push(L, GALDELIX.CF_NotificationToLua.OnCollisionBlenderEnter);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnCollisionBlenderExit(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.CF_NotificationToLua.OnCollisionBlenderExit);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnCombo(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.CF_NotificationToLua.OnCombo);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnTriggerEnter2D(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.CF_NotificationToLua.OnTriggerEnter2D);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnTriggerStay2D(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.CF_NotificationToLua.OnTriggerStay2D);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnFruitMiss(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.CF_NotificationToLua.OnFruitMiss);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnCollisionBlenderEnter(System.IntPtr L)
	{
		try
		{
			GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderEnter arg0 = null;

			// Slot 2 holds the assigned value, because slot 1 is taken by the receiver of the
			// field assignment.
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				// A value that is not a Lua function must already be an object of this exact
				// delegate type, for example one made by DelegateOnCollisionBlenderEnter; any
				// other value makes CheckObject raise an error, which the catch below reports.
				arg0 = (GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderEnter)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderEnter));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				// A raw Lua function is wrapped by DelegateFactory into a delegate of the required
				// type, so C# can invoke it like any other handler.
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderEnter), func) as GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderEnter;
			}

			// Plain assignment replaces the stored delegate rather than combining with it, so any
			// handler set before is dropped.
			GALDELIX.CF_NotificationToLua.OnCollisionBlenderEnter = arg0;
			// Returning 0 means the setter leaves no values for Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnCollisionBlenderExit(System.IntPtr L)
	{
		try
		{
			GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderExit arg0 = null;

			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			// Same two-way conversion as the enter setter: a delegate object is type-checked,
			// while a Lua function is wrapped.
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderExit)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderExit));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderExit), func) as GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderExit;
			}

			// Overwrites the shared exit handler for all users of the class.
			GALDELIX.CF_NotificationToLua.OnCollisionBlenderExit = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnCombo(System.IntPtr L)
	{
		try
		{
			GALDELIX.CF_NotificationToLua.DelegateOnCombo arg0 = null;

			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			// A Lua function is wrapped and anything else must be a DelegateOnCombo object,
			// otherwise an error reaches Lua.
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (GALDELIX.CF_NotificationToLua.DelegateOnCombo)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.CF_NotificationToLua.DelegateOnCombo));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.CF_NotificationToLua.DelegateOnCombo), func) as GALDELIX.CF_NotificationToLua.DelegateOnCombo;
			}

			// Replaces the combo handler and discards any earlier one.
			GALDELIX.CF_NotificationToLua.OnCombo = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnTriggerEnter2D(System.IntPtr L)
	{
		try
		{
			GALDELIX.CF_NotificationToLua.DelegateOnTriggerEnter2D arg0 = null;

			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			// Accepts either a Lua function or an existing DelegateOnTriggerEnter2D object, as in
			// the other setters.
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (GALDELIX.CF_NotificationToLua.DelegateOnTriggerEnter2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.CF_NotificationToLua.DelegateOnTriggerEnter2D));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.CF_NotificationToLua.DelegateOnTriggerEnter2D), func) as GALDELIX.CF_NotificationToLua.DelegateOnTriggerEnter2D;
			}

			// The new value is shared by every reader of OnTriggerEnter2D.
			GALDELIX.CF_NotificationToLua.OnTriggerEnter2D = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnTriggerStay2D(System.IntPtr L)
	{
		try
		{
			GALDELIX.CF_NotificationToLua.DelegateOnTriggerStay2D arg0 = null;

			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			// Non-function values must pass the type check for DelegateOnTriggerStay2D.
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (GALDELIX.CF_NotificationToLua.DelegateOnTriggerStay2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.CF_NotificationToLua.DelegateOnTriggerStay2D));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.CF_NotificationToLua.DelegateOnTriggerStay2D), func) as GALDELIX.CF_NotificationToLua.DelegateOnTriggerStay2D;
			}

			// Assignment replaces the stay handler outright.
			GALDELIX.CF_NotificationToLua.OnTriggerStay2D = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnFruitMiss(System.IntPtr L)
	{
		try
		{
			GALDELIX.CF_NotificationToLua.DelegateOnFruitMiss arg0 = null;

			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			// Same branching: wrap a Lua function, or require a DelegateOnFruitMiss object.
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (GALDELIX.CF_NotificationToLua.DelegateOnFruitMiss)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.CF_NotificationToLua.DelegateOnFruitMiss));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.CF_NotificationToLua.DelegateOnFruitMiss), func) as GALDELIX.CF_NotificationToLua.DelegateOnFruitMiss;
			}

			// Replaces the fruit-miss handler for all users.
			GALDELIX.CF_NotificationToLua.OnFruitMiss = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_CF_NotificationToLua_DelegateOnFruitMiss(System.IntPtr L)
	{
		try
		{
			// Slot 1 must be a Lua function; anything else raises an error that the catch below
			// reports.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// CreateDelegate returns the delegate typed only as Delegate, but it is built for
			// DelegateOnFruitMiss, so the pushed value passes the CheckObject test in
			// set_OnFruitMiss.
			var arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.CF_NotificationToLua.DelegateOnFruitMiss), func);
			LuaInterface.ToLua.Push(L, arg0);
			// One value, the delegate object, is left for Lua.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_CF_NotificationToLua_DelegateOnTriggerStay2D(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// Builds a DelegateOnTriggerStay2D from the function, ready to be assigned through the
			// OnTriggerStay2D property.
			var arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.CF_NotificationToLua.DelegateOnTriggerStay2D), func);
			LuaInterface.ToLua.Push(L, arg0);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_CF_NotificationToLua_DelegateOnTriggerEnter2D(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// Builds a DelegateOnTriggerEnter2D from the function, ready to be assigned through
			// the OnTriggerEnter2D property.
			var arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.CF_NotificationToLua.DelegateOnTriggerEnter2D), func);
			LuaInterface.ToLua.Push(L, arg0);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_CF_NotificationToLua_DelegateOnCombo(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// Builds a DelegateOnCombo from the function, which set_OnCombo accepts through its
			// object branch.
			var arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.CF_NotificationToLua.DelegateOnCombo), func);
			LuaInterface.ToLua.Push(L, arg0);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_CF_NotificationToLua_DelegateOnCollisionBlenderExit(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// Builds a DelegateOnCollisionBlenderExit from the function, ready to be assigned
			// through the OnCollisionBlenderExit property.
			var arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderExit), func);
			LuaInterface.ToLua.Push(L, arg0);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_CF_NotificationToLua_DelegateOnCollisionBlenderEnter(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// Builds a DelegateOnCollisionBlenderEnter from the function, ready to be assigned
			// through the OnCollisionBlenderEnter property.
			var arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderEnter), func);
			LuaInterface.ToLua.Push(L, arg0);
			return 1;
		}
		catch (System.Exception e)
		{
			// Errors from a missing or non-function argument end up here and are raised in Lua.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
