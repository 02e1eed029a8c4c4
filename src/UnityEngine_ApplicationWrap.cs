/*
 * Exposes the static members of UnityEngine.Application to Lua scripts through tolua. Register
 * declares the class on a LuaState and binds each Lua-visible name to one of the static callbacks
 * below. Those callbacks share one shape: read arguments from fixed Lua stack slots, call the
 * engine, push any result and return how many values were pushed. Every callback except
 * get_logMessageReceived wraps its body in try/catch and passes exceptions to toluaL_exception, so
 * a C# failure reaches the Lua caller as a Lua error. Event subscription needs the getter and
 * setter in turn: the getter pushes a marker object, and the setter receives it back carrying an
 * add or remove request.
 */
using System;
using LuaInterface;

public class UnityEngine_ApplicationWrap
{
	/// <summary>
	/// All RegFunction and RegVar calls sit between BeginClass and EndClass so they attach to the
	/// Application class table. Passing null as the setter leaves a field read-only from Lua, as
	/// with platform, isEditor, isMobilePlatform and isPlaying. The last two RegFunction entries
	/// expose delegate constructors instead of Application methods.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Application), typeof(object), null);
		L.RegFunction("RegisterLogCallback", RegisterLogCallback);
		L.RegFunction("RequestUserAuthorization", RequestUserAuthorization);
		L.RegFunction("HasUserAuthorization", HasUserAuthorization);
		L.RegFunction("Quit", Quit);
		L.RegVar("dataPath", get_dataPath, set_dataPath);
		L.RegVar("persistentDataPath", get_persistentDataPath, set_persistentDataPath);
		L.RegVar("streamingAssetsPath", get_streamingAssetsPath, set_streamingAssetsPath);
		L.RegVar("platform", get_platform, null);
		L.RegVar("temporaryCachePath", get_temporaryCachePath, set_temporaryCachePath);
		L.RegVar("isEditor", get_isEditor, null);
		L.RegVar("isMobilePlatform", get_isMobilePlatform, null);
		L.RegVar("isPlaying", get_isPlaying, null);
		L.RegVar("targetFrameRate", get_targetFrameRate, set_targetFrameRate);
		L.RegVar("runInBackground", get_runInBackground, set_runInBackground);
		L.RegVar("internetReachability", get_internetReachability, set_internetReachability);
		L.RegVar("userAuthorizations", get_userAuthorizations, set_userAuthorizations);
		L.RegVar("logMessageReceived", get_logMessageReceived, set_logMessageReceived);
		L.RegFunction("LogCallback", UnityEngine_Application_LogCallback);
		L.RegFunction("AdvertisingIdentifierCallback", UnityEngine_Application_AdvertisingIdentifierCallback);
		L.EndClass();
	}

	/// <summary>
	/// Accepts exactly one argument, either a Lua function or a userdata already holding a
	/// LogCallback. A Lua function is wrapped by DelegateFactory. Any other value goes through
	/// CheckObject, which accepts a delegate built earlier by the LogCallback entry registered
	/// above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterLogCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Application.LogCallback arg0 = null;
			if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TFUNCTION) arg0 = (UnityEngine.Application.LogCallback)ToLua.CheckObject(L, 1, typeof(UnityEngine.Application.LogCallback));
			else arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.LogCallback), ToLua.ToLuaFunction(L, 1)) as UnityEngine.Application.LogCallback;
			UnityEngine.Application.RegisterLogCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The UserAuthorization value is read with CheckObject and cast, so slot 1 must convert to
	/// that enum type. The pushed AsyncOperation lets Lua wait for the user's answer instead of
	/// getting a result immediately.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestUserAuthorization(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UserAuthorization arg0 = (UnityEngine.UserAuthorization)ToLua.CheckObject(L, 1, typeof(UnityEngine.UserAuthorization));
			UnityEngine.AsyncOperation o = UnityEngine.Application.RequestUserAuthorization(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same argument handling as RequestUserAuthorization, but it answers at once with a Lua
	/// boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasUserAuthorization(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UserAuthorization arg0 = (UnityEngine.UserAuthorization)ToLua.CheckObject(L, 1, typeof(UnityEngine.UserAuthorization));
			bool o = UnityEngine.Application.HasUserAuthorization(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckArgsCount with 0 makes a call that passes any argument an error instead of ignoring the
	/// extra value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Quit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.Application.Quit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getters ignore whatever is on the stack and push exactly one value. The four path
	/// getters push the engine's string as it is.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dataPath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, UnityEngine.Application.dataPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_persistentDataPath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, UnityEngine.Application.persistentDataPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_streamingAssetsPath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, UnityEngine.Application.streamingAssetsPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Enum values such as platform go through ToLua.Push instead of a primitive push, so tolua
	/// chooses their Lua representation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_platform(IntPtr L)
	{
		try
		{
			ToLua.Push(L, UnityEngine.Application.platform);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_temporaryCachePath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, UnityEngine.Application.temporaryCachePath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isEditor(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, UnityEngine.Application.isEditor);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isMobilePlatform(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, UnityEngine.Application.isMobilePlatform);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isPlaying(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, UnityEngine.Application.isPlaying);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The int frame rate is pushed as a Lua integer with no conversion.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetFrameRate(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, UnityEngine.Application.targetFrameRate);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_runInBackground(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, UnityEngine.Application.runInBackground);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_internetReachability(IntPtr L)
	{
		try
		{
			ToLua.Push(L, UnityEngine.Application.internetReachability);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_userAuthorizations(IntPtr L)
	{
		try
		{
			ToLua.Push(L, UnityEngine.Application.userAuthorizations);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setters read the new value from slot 2, because slot 1 holds the table being assigned into.
	/// If CheckString rejects a non-string, the catch reports it before the engine property is
	/// touched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dataPath(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Application.dataPath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_persistentDataPath(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Application.persistentDataPath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_streamingAssetsPath(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Application.streamingAssetsPath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_temporaryCachePath(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Application.temporaryCachePath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Lua number is truncated toward zero by the int cast, so assigning 59.9 sets 59 and -1.5
	/// sets -1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetFrameRate(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Application.targetFrameRate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// luaL_checkboolean requires a real Lua boolean in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_runInBackground(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			UnityEngine.Application.runInBackground = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The enum value in slot 2 must convert through CheckObject to NetworkReachability, or the
	/// cast fails inside the try.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_internetReachability(IntPtr L)
	{
		try
		{
			UnityEngine.NetworkReachability arg0 = (UnityEngine.NetworkReachability)ToLua.CheckObject(L, 2, typeof(UnityEngine.NetworkReachability));
			UnityEngine.Application.internetReachability = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_userAuthorizations(IntPtr L)
	{
		try
		{
			UnityEngine.UserAuthorization arg0 = (UnityEngine.UserAuthorization)ToLua.CheckObject(L, 2, typeof(UnityEngine.UserAuthorization));
			UnityEngine.Application.userAuthorizations = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a new EventObject tagged only with the LogCallback type, not the current handlers.
	/// There is no try/catch here. The setter later reads op and func from the object it receives
	/// back, so the object has to return through set_logMessageReceived before anything changes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_logMessageReceived(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(UnityEngine.Application.LogCallback)));
		return 1;
	}

	/// <summary>
	/// Any slot-2 value that is not userdata, such as a plain function assigned directly, raises
	/// the error quoted below instead of replacing the event's handlers. A userdata that is not an
	/// EventObject fails the cast and is reported through the catch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_logMessageReceived(IntPtr L)
	{
		try
		{
			EventObject arg0 = null;
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TUSERDATA) arg0 = (EventObject)ToLua.ToObject(L, 2);
			else return LuaDLL.luaL_throw(L, "The event 'UnityEngine.Application.logMessageReceived' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Application'");
			// Add builds a fresh wrapper delegate each time, so adding the same Lua function twice
			// subscribes it twice.
			if (arg0.op == EventOp.Add)
			{
				UnityEngine.Application.LogCallback ev = (UnityEngine.Application.LogCallback)DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.LogCallback), arg0.func);
				UnityEngine.Application.logMessageReceived += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				// Sub walks the current handlers and removes every one whose target is a
				// LuaDelegate wrapping the same Lua function. As a result, one removal drops all
				// duplicate subscriptions of that function. Handlers whose target is not a
				// LuaDelegate are left alone. An op other than Add or Sub changes nothing and
				// still returns 0.
				foreach (Delegate d in LuaMisc.GetEventHandler(null, typeof(UnityEngine.Application), "logMessageReceived"))
				{
					if (d.Target is LuaDelegate ld && ld.func == arg0.func) UnityEngine.Application.logMessageReceived -= (UnityEngine.Application.LogCallback)d;
				}
			}
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets Lua build a LogCallback from a Lua function in advance and hold it as userdata.
	/// RegisterLogCallback accepts such a value through its non-function branch. Slot 1 must be a
	/// Lua function.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_Application_LogCallback(IntPtr L)
	{
		try
		{
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.LogCallback), func);
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same pattern for AdvertisingIdentifierCallback: the Lua function in slot 1 is wrapped and
	/// the resulting delegate is pushed as a single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L)
	{
		try
		{
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), func);
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
