/// <summary>
/// Exposes the static callback slots of GALDELIX.NotificationToLua to Lua scripts through the ToLua
/// binding layer, so Lua code can install the handlers that C# calls for events such as pause,
/// resume, menu back, socket messages, purchase results and location replies. Register must run on
/// a LuaState first; it creates the Lua class table and wires every entry below into it. Reading a
/// field pushes the static delegate currently stored in NotificationToLua, and assigning one wraps
/// a Lua function into the matching delegate type and overwrites that static field. The DelegateXxx
/// functions let Lua build such a delegate ahead of time and assign it later, and OnSocketMessage
/// alone stores a raw LuaFunction instead of a typed delegate.
/// </summary>
public class VK_NotificationToLuaWrap
{
	/// <summary>
	/// Builds the Lua-side class for NotificationToLua on the given state. All the RegFunction and
	/// RegVar calls must stay between BeginClass and EndClass, because they add to whichever class
	/// table is currently open.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table with System.Object as its base, so Lua sees no inherited members
		// beyond those of object.
		L.BeginClass(typeof(GALDELIX.NotificationToLua), typeof(System.Object));
		// Lua calls New with no arguments to get a fresh instance; the fields registered below are
		// static, so an instance is not needed to read or set them.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateVK_NotificationToLua));
		// Gives instances a Lua string form by routing tostring() to the object's own ToString.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(Lua_ToString));
		// Each RegVar pairs a getter with a setter, so reading
		// NotificationToLua.OnSupportScreenRotate from Lua returns the stored delegate and
		// assigning it replaces that delegate.
		L.RegVar("OnSupportScreenRotate", new LuaInterface.LuaCSFunction(get_OnSupportScreenRotate), new LuaInterface.LuaCSFunction(set_OnSupportScreenRotate));
		L.RegVar("OnAdaptScreenListener", new LuaInterface.LuaCSFunction(get_OnAdaptScreenListener), new LuaInterface.LuaCSFunction(set_OnAdaptScreenListener));
		L.RegVar("OnPhoneLocationResponseResult", new LuaInterface.LuaCSFunction(get_OnPhoneLocationResponseResult), new LuaInterface.LuaCSFunction(set_OnPhoneLocationResponseResult));
		L.RegVar("OnBaiduLocationResponseResult", new LuaInterface.LuaCSFunction(get_OnBaiduLocationResponseResult), new LuaInterface.LuaCSFunction(set_OnBaiduLocationResponseResult));
		L.RegVar("OnBaiduCDTansformResponseResult", new LuaInterface.LuaCSFunction(get_OnBaiduCDTansformResponseResult), new LuaInterface.LuaCSFunction(set_OnBaiduCDTansformResponseResult));
		L.RegVar("OnBaiduDistanceResponseResult", new LuaInterface.LuaCSFunction(get_OnBaiduDistanceResponseResult), new LuaInterface.LuaCSFunction(set_OnBaiduDistanceResponseResult));
		L.RegVar("OnShareCallBack", new LuaInterface.LuaCSFunction(get_OnShareCallBack), new LuaInterface.LuaCSFunction(set_OnShareCallBack));
		L.RegVar("OnWeiXinResponse", new LuaInterface.LuaCSFunction(get_OnWeiXinResponse), new LuaInterface.LuaCSFunction(set_OnWeiXinResponse));
		L.RegVar("OnWeiXinProcessErr", new LuaInterface.LuaCSFunction(get_OnWeiXinProcessErr), new LuaInterface.LuaCSFunction(set_OnWeiXinProcessErr));
		L.RegVar("PlayReceivedChatData", new LuaInterface.LuaCSFunction(get_PlayReceivedChatData), new LuaInterface.LuaCSFunction(set_PlayReceivedChatData));
		L.RegVar("OnIOSPurchesResult", new LuaInterface.LuaCSFunction(get_OnIOSPurchesResult), new LuaInterface.LuaCSFunction(set_OnIOSPurchesResult));
		L.RegVar("OnIOSPurchesFailed", new LuaInterface.LuaCSFunction(get_OnIOSPurchesFailed), new LuaInterface.LuaCSFunction(set_OnIOSPurchesFailed));
		L.RegVar("OnPause", new LuaInterface.LuaCSFunction(get_OnPause), new LuaInterface.LuaCSFunction(set_OnPause));
		L.RegVar("OnResume", new LuaInterface.LuaCSFunction(get_OnResume), new LuaInterface.LuaCSFunction(set_OnResume));
		L.RegVar("OnMenuBack", new LuaInterface.LuaCSFunction(get_OnMenuBack), new LuaInterface.LuaCSFunction(set_OnMenuBack));
		// OnSocketMessage is the one field whose setter keeps the LuaFunction itself rather than
		// converting it to a delegate type.
		L.RegVar("OnSocketMessage", new LuaInterface.LuaCSFunction(get_OnSocketMessage), new LuaInterface.LuaCSFunction(set_OnSocketMessage));
		// Each DelegateXxx entry takes a Lua function and returns a C# delegate of the matching
		// nested type; the result can be assigned to the field of the same name through the
		// non-function branch of its setter.
		L.RegFunction("DelegateOnMenuBack", new LuaInterface.LuaCSFunction(VK_NotificationToLua_DelegateOnMenuBack));
		L.RegFunction("DelegateOnResume", new LuaInterface.LuaCSFunction(VK_NotificationToLua_DelegateOnResume));
		L.RegFunction("DelegateOnPause", new LuaInterface.LuaCSFunction(VK_NotificationToLua_DelegateOnPause));
		L.RegFunction("DelegateOnIOSPurchesFailed", new LuaInterface.LuaCSFunction(VK_NotificationToLua_DelegateOnIOSPurchesFailed));
		L.RegFunction("DelegateOnIOSPurchesResult", new LuaInterface.LuaCSFunction(VK_NotificationToLua_DelegateOnIOSPurchesResult));
		L.RegFunction("DelegatePlayReceivedChatData", new LuaInterface.LuaCSFunction(VK_NotificationToLua_DelegatePlayReceivedChatData));
		L.RegFunction("DelegateOnWeiXinProcessErr", new LuaInterface.LuaCSFunction(VK_NotificationToLua_DelegateOnWeiXinProcessErr));
		L.RegFunction("DelegateOnWeiXinResponse", new LuaInterface.LuaCSFunction(VK_NotificationToLua_DelegateOnWeiXinResponse));
		L.RegFunction("DelegateOnShareCallBack", new LuaInterface.LuaCSFunction(VK_NotificationToLua_DelegateOnShareCallBack));
		L.RegFunction("DelegateOnBaiduDistanceResponseResult", new LuaInterface.LuaCSFunction(VK_NotificationToLua_DelegateOnBaiduDistanceResponseResult));
		L.RegFunction("DelegateOnBaiduCDTansformResponseResult", new LuaInterface.LuaCSFunction(VK_NotificationToLua_DelegateOnBaiduCDTansformResponseResult));
		L.RegFunction("DelegateOnBaiduLocationResponseResult", new LuaInterface.LuaCSFunction(VK_NotificationToLua_DelegateOnBaiduLocationResponseResult));
		L.RegFunction("DelegateOnPhoneLocationResponseResult", new LuaInterface.LuaCSFunction(VK_NotificationToLua_DelegateOnPhoneLocationResponseResult));
		L.RegFunction("DelegateOnAdaptScreenListener", new LuaInterface.LuaCSFunction(VK_NotificationToLua_DelegateOnAdaptScreenListener));
		L.RegFunction("DelegateOnSupportScreenRotate", new LuaInterface.LuaCSFunction(VK_NotificationToLua_DelegateOnSupportScreenRotate));
		// Closes the class table; registering more entries after this would not attach them to
		// this class.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback target, which AOT platforms need so the static method
	/// can be handed to the Lua runtime as a function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateVK_NotificationToLua(System.IntPtr L)
	{
		try
		{
			// The stack height is the number of arguments Lua passed to New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted; New(1) or any call with extra values falls
			// through to the error branch.
			if (count == 0)
			{
				GALDELIX.NotificationToLua obj = new GALDELIX.NotificationToLua();
				// Pushes the new object as userdata so Lua holds a reference to it; returning 1
				// tells Lua one result is on the stack.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error instead of returning a value, so a wrong call stops the Lua
				// script at the New call.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: VK.NotificationToLua.New");
			}
		}
		catch (System.Exception e)
		{
			// Converts any C# exception into a Lua error, so it never unwinds across the native
			// Lua boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_ToString(System.IntPtr L)
	{
		// Slot 1 holds the value tostring() was called on.
		object obj = LuaInterface.ToLua.ToObject(L, 1);

		// If slot 1 does not yield an object, Lua receives nil instead of a string, so the method
		// always leaves exactly one result.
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

	/// <summary>
	/// Every get_ function pushes the current value of one static field and returns 1; none of them
	/// reads an instance, so the value is shared by all Lua callers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnSupportScreenRotate(System.IntPtr L)
	{
		// Pushes whatever delegate is stored at this moment; a later assignment from Lua or C#
		// changes what the next read returns.
		LuaInterface.ToLua.Push(L, GALDELIX.NotificationToLua.OnSupportScreenRotate);
		return 1;
	}

	/// <summary>
	/// Getter for the screen-adapt listener slot, same shape as the rotate getter above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnAdaptScreenListener(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.NotificationToLua.OnAdaptScreenListener);
		return 1;
	}

	/// <summary>
	/// Getter for the phone location reply slot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnPhoneLocationResponseResult(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.NotificationToLua.OnPhoneLocationResponseResult);
		return 1;
	}

	/// <summary>
	/// Getter for the Baidu location reply slot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnBaiduLocationResponseResult(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.NotificationToLua.OnBaiduLocationResponseResult);
		return 1;
	}

	/// <summary>
	/// Getter for the Baidu coordinate transform reply slot, under its field name as spelled in
	/// NotificationToLua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnBaiduCDTansformResponseResult(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.NotificationToLua.OnBaiduCDTansformResponseResult);
		return 1;
	}

	/// <summary>
	/// Getter for the Baidu distance reply slot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnBaiduDistanceResponseResult(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.NotificationToLua.OnBaiduDistanceResponseResult);
		return 1;
	}

	/// <summary>
	/// Getter for the share callback slot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnShareCallBack(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.NotificationToLua.OnShareCallBack);
		return 1;
	}

	/// <summary>
	/// Getter for the WeiXin response slot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnWeiXinResponse(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.NotificationToLua.OnWeiXinResponse);
		return 1;
	}

	/// <summary>
	/// Getter for the WeiXin error slot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnWeiXinProcessErr(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.NotificationToLua.OnWeiXinProcessErr);
		return 1;
	}

	/// <summary>
	/// Getter for the received chat data slot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PlayReceivedChatData(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.NotificationToLua.PlayReceivedChatData);
		return 1;
	}

	/// <summary>
	/// Getter for the iOS purchase result slot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnIOSPurchesResult(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.NotificationToLua.OnIOSPurchesResult);
		return 1;
	}

	/// <summary>
	/// Getter for the iOS purchase failure slot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnIOSPurchesFailed(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.NotificationToLua.OnIOSPurchesFailed);
		return 1;
	}

	/// <summary>
	/// Getter for the pause handler slot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnPause(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.NotificationToLua.OnPause);
		return 1;
	}

	/// <summary>
	/// Getter for the resume handler slot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnResume(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.NotificationToLua.OnResume);
		return 1;
	}

	/// <summary>
	/// Getter for the menu back handler slot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnMenuBack(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.NotificationToLua.OnMenuBack);
		return 1;
	}

	/// <summary>
	/// Returns the stored LuaFunction rather than a delegate, matching how set_OnSocketMessage
	/// stores it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnSocketMessage(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, GALDELIX.NotificationToLua.OnSocketMessage);
		return 1;
	}

	/// <summary>
	/// Every typed setter below follows this pattern: read slot 2, turn it into the field's
	/// delegate type, store it in the static field, and return 0 because nothing is pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnSupportScreenRotate(System.IntPtr L)
	{
		try
		{
			// Starts as null so that both branches below assign it before it is stored.
			GALDELIX.NotificationToLua.DelegateOnSupportScreenRotate arg0 = null;
			// The assigned value sits at stack slot 2; slot 1 is the class table the assignment
			// was made on.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 2);

			// Splits on whether Lua passed a plain function or some other value, such as a
			// delegate built earlier with DelegateOnSupportScreenRotate.
			if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 // For non-function values, CheckObject verifies that slot 2 holds this delegate
				 // type and raises a Lua error otherwise, which the catch below reports.
				 arg0 = (GALDELIX.NotificationToLua.DelegateOnSupportScreenRotate)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.NotificationToLua.DelegateOnSupportScreenRotate));
			}
			else
			{
				// Takes a reference to the Lua function so it can be wrapped and called from C#
				// later.
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				// DelegateFactory wraps the LuaFunction in a delegate of the exact nested type, so
				// C# can invoke the handler with its usual signature.
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnSupportScreenRotate), func) as GALDELIX.NotificationToLua.DelegateOnSupportScreenRotate;
			}

			// Plain assignment replaces any handler set earlier instead of adding to it, so only
			// the latest Lua handler is called.
			GALDELIX.NotificationToLua.OnSupportScreenRotate = arg0;
			// Zero results: Lua assignments expect nothing back.
			return 0;
		}
		catch (System.Exception e)
		{
			// A type mismatch or a factory failure reaches Lua as an error, and the static field
			// then keeps its previous value.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for the screen-adapt listener; same two-branch conversion as
	/// set_OnSupportScreenRotate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnAdaptScreenListener(System.IntPtr L)
	{
		try
		{
			GALDELIX.NotificationToLua.DelegateOnAdaptScreenListener arg0 = null;
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 2);

			if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (GALDELIX.NotificationToLua.DelegateOnAdaptScreenListener)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.NotificationToLua.DelegateOnAdaptScreenListener));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnAdaptScreenListener), func) as GALDELIX.NotificationToLua.DelegateOnAdaptScreenListener;
			}

			GALDELIX.NotificationToLua.OnAdaptScreenListener = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for the phone location reply handler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnPhoneLocationResponseResult(System.IntPtr L)
	{
		try
		{
			GALDELIX.NotificationToLua.DelegateOnPhoneLocationResponseResult arg0 = null;
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 2);

			if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (GALDELIX.NotificationToLua.DelegateOnPhoneLocationResponseResult)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.NotificationToLua.DelegateOnPhoneLocationResponseResult));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnPhoneLocationResponseResult), func) as GALDELIX.NotificationToLua.DelegateOnPhoneLocationResponseResult;
			}

			GALDELIX.NotificationToLua.OnPhoneLocationResponseResult = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for the Baidu location reply handler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnBaiduLocationResponseResult(System.IntPtr L)
	{
		try
		{
			GALDELIX.NotificationToLua.DelegateOnBaiduLocationResponseResult arg0 = null;
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 2);

			if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (GALDELIX.NotificationToLua.DelegateOnBaiduLocationResponseResult)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.NotificationToLua.DelegateOnBaiduLocationResponseResult));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnBaiduLocationResponseResult), func) as GALDELIX.NotificationToLua.DelegateOnBaiduLocationResponseResult;
			}

			GALDELIX.NotificationToLua.OnBaiduLocationResponseResult = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for the Baidu coordinate transform reply handler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnBaiduCDTansformResponseResult(System.IntPtr L)
	{
		try
		{
			GALDELIX.NotificationToLua.DelegateOnBaiduCDTansformResponseResult arg0 = null;
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 2);

			if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (GALDELIX.NotificationToLua.DelegateOnBaiduCDTansformResponseResult)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.NotificationToLua.DelegateOnBaiduCDTansformResponseResult));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnBaiduCDTansformResponseResult), func) as GALDELIX.NotificationToLua.DelegateOnBaiduCDTansformResponseResult;
			}

			GALDELIX.NotificationToLua.OnBaiduCDTansformResponseResult = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for the Baidu distance reply handler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnBaiduDistanceResponseResult(System.IntPtr L)
	{
		try
		{
			GALDELIX.NotificationToLua.DelegateOnBaiduDistanceResponseResult arg0 = null;
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 2);

			if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (GALDELIX.NotificationToLua.DelegateOnBaiduDistanceResponseResult)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.NotificationToLua.DelegateOnBaiduDistanceResponseResult));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnBaiduDistanceResponseResult), func) as GALDELIX.NotificationToLua.DelegateOnBaiduDistanceResponseResult;
			}

			GALDELIX.NotificationToLua.OnBaiduDistanceResponseResult = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for the share callback; the new handler overwrites the old one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnShareCallBack(System.IntPtr L)
	{
		try
		{
			GALDELIX.NotificationToLua.DelegateOnShareCallBack arg0 = null;
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 2);

			if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (GALDELIX.NotificationToLua.DelegateOnShareCallBack)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.NotificationToLua.DelegateOnShareCallBack));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnShareCallBack), func) as GALDELIX.NotificationToLua.DelegateOnShareCallBack;
			}

			GALDELIX.NotificationToLua.OnShareCallBack = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for the WeiXin response handler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnWeiXinResponse(System.IntPtr L)
	{
		try
		{
			GALDELIX.NotificationToLua.DelegateOnWeiXinResponse arg0 = null;
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 2);

			if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (GALDELIX.NotificationToLua.DelegateOnWeiXinResponse)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.NotificationToLua.DelegateOnWeiXinResponse));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnWeiXinResponse), func) as GALDELIX.NotificationToLua.DelegateOnWeiXinResponse;
			}

			GALDELIX.NotificationToLua.OnWeiXinResponse = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for the WeiXin error handler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnWeiXinProcessErr(System.IntPtr L)
	{
		try
		{
			GALDELIX.NotificationToLua.DelegateOnWeiXinProcessErr arg0 = null;
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 2);

			if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (GALDELIX.NotificationToLua.DelegateOnWeiXinProcessErr)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.NotificationToLua.DelegateOnWeiXinProcessErr));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnWeiXinProcessErr), func) as GALDELIX.NotificationToLua.DelegateOnWeiXinProcessErr;
			}

			GALDELIX.NotificationToLua.OnWeiXinProcessErr = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for the received chat data handler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PlayReceivedChatData(System.IntPtr L)
	{
		try
		{
			GALDELIX.NotificationToLua.DelegatePlayReceivedChatData arg0 = null;
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 2);

			if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (GALDELIX.NotificationToLua.DelegatePlayReceivedChatData)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.NotificationToLua.DelegatePlayReceivedChatData));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegatePlayReceivedChatData), func) as GALDELIX.NotificationToLua.DelegatePlayReceivedChatData;
			}

			GALDELIX.NotificationToLua.PlayReceivedChatData = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for the iOS purchase result handler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnIOSPurchesResult(System.IntPtr L)
	{
		try
		{
			GALDELIX.NotificationToLua.DelegateOnIOSPurchesResult arg0 = null;
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 2);

			if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (GALDELIX.NotificationToLua.DelegateOnIOSPurchesResult)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.NotificationToLua.DelegateOnIOSPurchesResult));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnIOSPurchesResult), func) as GALDELIX.NotificationToLua.DelegateOnIOSPurchesResult;
			}

			GALDELIX.NotificationToLua.OnIOSPurchesResult = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for the iOS purchase failure handler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnIOSPurchesFailed(System.IntPtr L)
	{
		try
		{
			GALDELIX.NotificationToLua.DelegateOnIOSPurchesFailed arg0 = null;
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 2);

			if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (GALDELIX.NotificationToLua.DelegateOnIOSPurchesFailed)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.NotificationToLua.DelegateOnIOSPurchesFailed));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnIOSPurchesFailed), func) as GALDELIX.NotificationToLua.DelegateOnIOSPurchesFailed;
			}

			GALDELIX.NotificationToLua.OnIOSPurchesFailed = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for the pause handler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnPause(System.IntPtr L)
	{
		try
		{
			GALDELIX.NotificationToLua.DelegateOnPause arg0 = null;
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 2);

			if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (GALDELIX.NotificationToLua.DelegateOnPause)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.NotificationToLua.DelegateOnPause));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnPause), func) as GALDELIX.NotificationToLua.DelegateOnPause;
			}

			GALDELIX.NotificationToLua.OnPause = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for the resume handler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnResume(System.IntPtr L)
	{
		try
		{
			GALDELIX.NotificationToLua.DelegateOnResume arg0 = null;
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 2);

			if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (GALDELIX.NotificationToLua.DelegateOnResume)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.NotificationToLua.DelegateOnResume));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnResume), func) as GALDELIX.NotificationToLua.DelegateOnResume;
			}

			GALDELIX.NotificationToLua.OnResume = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for the menu back handler.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnMenuBack(System.IntPtr L)
	{
		try
		{
			GALDELIX.NotificationToLua.DelegateOnMenuBack arg0 = null;
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 2);

			if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (GALDELIX.NotificationToLua.DelegateOnMenuBack)LuaInterface.ToLua.CheckObject(L, 2, typeof(GALDELIX.NotificationToLua.DelegateOnMenuBack));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnMenuBack), func) as GALDELIX.NotificationToLua.DelegateOnMenuBack;
			}

			GALDELIX.NotificationToLua.OnMenuBack = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike the typed setters, this one has no delegate branch: slot 2 must be a Lua function,
	/// and that function is stored as it is.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnSocketMessage(System.IntPtr L)
	{
		try
		{
			// CheckLuaFunction raises a Lua error for a value that is not a function, so passing a
			// delegate built elsewhere fails here.
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			GALDELIX.NotificationToLua.OnSocketMessage = arg0;
		return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Every VK_NotificationToLua_Delegate function below follows this pattern: take a Lua function
	/// from slot 1, wrap it in the named delegate type, and return that one delegate to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_NotificationToLua_DelegateOnMenuBack(System.IntPtr L)
	{
		try
		{
			// Slot 1 is used here because these are called as plain functions, with the Lua
			// function as their only argument.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			// Builds the same kind of delegate the setter would build, but hands it back instead
			// of storing it, so Lua can keep it and assign it later.
			System.Delegate d = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnMenuBack), func);
			// The pushed delegate is what a later assignment to OnMenuBack passes through
			// CheckObject.
			LuaInterface.ToLua.Push(L, d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Delegate builder for the resume handler type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_NotificationToLua_DelegateOnResume(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate d = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnResume), func);
			LuaInterface.ToLua.Push(L, d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Delegate builder for the pause handler type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_NotificationToLua_DelegateOnPause(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate d = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnPause), func);
			LuaInterface.ToLua.Push(L, d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Delegate builder for the iOS purchase failure type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_NotificationToLua_DelegateOnIOSPurchesFailed(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate d = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnIOSPurchesFailed), func);
			LuaInterface.ToLua.Push(L, d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Delegate builder for the iOS purchase result type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_NotificationToLua_DelegateOnIOSPurchesResult(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate d = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnIOSPurchesResult), func);
			LuaInterface.ToLua.Push(L, d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Delegate builder for the received chat data type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_NotificationToLua_DelegatePlayReceivedChatData(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate d = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegatePlayReceivedChatData), func);
			LuaInterface.ToLua.Push(L, d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Delegate builder for the WeiXin error type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_NotificationToLua_DelegateOnWeiXinProcessErr(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate d = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnWeiXinProcessErr), func);
			LuaInterface.ToLua.Push(L, d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Delegate builder for the WeiXin response type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_NotificationToLua_DelegateOnWeiXinResponse(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate d = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnWeiXinResponse), func);
			LuaInterface.ToLua.Push(L, d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Delegate builder for the share callback type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_NotificationToLua_DelegateOnShareCallBack(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate d = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnShareCallBack), func);
			LuaInterface.ToLua.Push(L, d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Delegate builder for the Baidu distance reply type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_NotificationToLua_DelegateOnBaiduDistanceResponseResult(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate d = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnBaiduDistanceResponseResult), func);
			LuaInterface.ToLua.Push(L, d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Delegate builder for the Baidu coordinate transform reply type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_NotificationToLua_DelegateOnBaiduCDTansformResponseResult(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate d = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnBaiduCDTansformResponseResult), func);
			LuaInterface.ToLua.Push(L, d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Delegate builder for the Baidu location reply type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_NotificationToLua_DelegateOnBaiduLocationResponseResult(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate d = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnBaiduLocationResponseResult), func);
			LuaInterface.ToLua.Push(L, d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Delegate builder for the phone location reply type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_NotificationToLua_DelegateOnPhoneLocationResponseResult(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate d = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnPhoneLocationResponseResult), func);
			LuaInterface.ToLua.Push(L, d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Delegate builder for the screen-adapt listener type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_NotificationToLua_DelegateOnAdaptScreenListener(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate d = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnAdaptScreenListener), func);
			LuaInterface.ToLua.Push(L, d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Delegate builder for the screen rotation type; as with the others, a non-function argument
	/// raises a Lua error through the catch below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VK_NotificationToLua_DelegateOnSupportScreenRotate(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Delegate d = DelegateFactory.CreateDelegate(typeof(GALDELIX.NotificationToLua.DelegateOnSupportScreenRotate), func);
			LuaInterface.ToLua.Push(L, d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
