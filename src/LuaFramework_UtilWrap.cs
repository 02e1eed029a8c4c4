/*
 * Exposes the static members of LuaFramework.Util to Lua scripts through the tolua LuaInterface
 * bridge. Register builds one class table and binds each Lua-visible name to a static callback in
 * this class. Each callback follows the same path: it checks the argument count, reads arguments
 * by stack index, calls the matching Util member, pushes any results, and returns how many values
 * it pushed. Any C# exception inside a callback is caught and turned into a Lua error, so it does
 * not cross the native boundary. Util's static paths and flags are exposed as Lua fields through
 * getter and setter callbacks, and two of them are read-only.
 */
using System;
using LuaInterface;

/// <summary>
/// Has no fields of its own. Every value it moves lives either on the Lua stack of the calling
/// state or in static members of LuaFramework.Util, so once Register has run the callbacks can be
/// invoked in any order.
/// </summary>
public class LuaFramework_UtilWrap
{
	/// <summary>
	/// Must run against a LuaState before any Lua code can reach these names. Calls between
	/// BeginClass and EndClass add entries to the one class table that BeginClass opened.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table for LuaFramework.Util with System.Object as its base type. Every
		// RegFunction and RegVar below lands in this table, so they must stay between this call
		// and EndClass.
		L.BeginClass(typeof(LuaFramework.Util), typeof(System.Object), null);
		// Each Lua name is the same as the Util member it forwards to, so scripts call
		// Util.GetAllSectionsItems(a, b) with the C# signature.
		L.RegFunction("GetAllSectionsItems", new LuaInterface.LuaCSFunction(GetAllSectionsItems));
		L.RegFunction("Vibrate", new LuaInterface.LuaCSFunction(Vibrate));
		L.RegFunction("IsNullOrEmpty", new LuaInterface.LuaCSFunction(IsNullOrEmpty));
		L.RegFunction("WriteAllLines", new LuaInterface.LuaCSFunction(WriteAllLines));
		L.RegFunction("Int", new LuaInterface.LuaCSFunction(Int));
		L.RegFunction("Float", new LuaInterface.LuaCSFunction(Float));
		L.RegFunction("Long", new LuaInterface.LuaCSFunction(Long));
		L.RegFunction("Random", new LuaInterface.LuaCSFunction(Random));
		L.RegFunction("RandomF", new LuaInterface.LuaCSFunction(RandomF));
		L.RegFunction("GetTime", new LuaInterface.LuaCSFunction(GetTime));
		L.RegFunction("Md5", new LuaInterface.LuaCSFunction(Md5));
		L.RegFunction("Md5_GB", new LuaInterface.LuaCSFunction(Md5_GB));
		L.RegFunction("Base64", new LuaInterface.LuaCSFunction(Base64));
		L.RegFunction("md5file", new LuaInterface.LuaCSFunction(md5file));
		L.RegFunction("SaveToPlayerPrefs", new LuaInterface.LuaCSFunction(SaveToPlayerPrefs));
		L.RegFunction("GetFromPlayerPrefs", new LuaInterface.LuaCSFunction(GetFromPlayerPrefs));
		L.RegFunction("ClearChild", new LuaInterface.LuaCSFunction(ClearChild));
		L.RegFunction("ClearMemory", new LuaInterface.LuaCSFunction(ClearMemory));
		L.RegFunction("UnloadUnusedAssets", new LuaInterface.LuaCSFunction(UnloadUnusedAssets));
		L.RegFunction("UObjectDestroyed", new LuaInterface.LuaCSFunction(UObjectDestroyed));
		L.RegFunction("GetPlatform", new LuaInterface.LuaCSFunction(GetPlatform));
		L.RegFunction("HasFile", new LuaInterface.LuaCSFunction(HasFile));
		L.RegFunction("RemoveFile", new LuaInterface.LuaCSFunction(RemoveFile));
		L.RegFunction("RenameFile", new LuaInterface.LuaCSFunction(RenameFile));
		L.RegFunction("ToUTF8Bytes", new LuaInterface.LuaCSFunction(ToUTF8Bytes));
		L.RegFunction("FromUTF8Bytes", new LuaInterface.LuaCSFunction(FromUTF8Bytes));
		L.RegFunction("LoadAccount", new LuaInterface.LuaCSFunction(LoadAccount));
		L.RegFunction("SaveAccount", new LuaInterface.LuaCSFunction(SaveAccount));
		L.RegFunction("EncodeNonAsciiCharacters", new LuaInterface.LuaCSFunction(EncodeNonAsciiCharacters));
		L.RegFunction("DecodeEncodedNonAsciiCharacters", new LuaInterface.LuaCSFunction(DecodeEncodedNonAsciiCharacters));
		L.RegFunction("LoadFileByXXTea", new LuaInterface.LuaCSFunction(LoadFileByXXTea));
		L.RegFunction("SaveFileByXXTea", new LuaInterface.LuaCSFunction(SaveFileByXXTea));
		L.RegFunction("ReadFile", new LuaInterface.LuaCSFunction(ReadFile));
		L.RegFunction("WriteFile", new LuaInterface.LuaCSFunction(WriteFile));
		L.RegFunction("WriteBytes", new LuaInterface.LuaCSFunction(WriteBytes));
		L.RegFunction("ReadBytes", new LuaInterface.LuaCSFunction(ReadBytes));
		L.RegFunction("CreateDirectory", new LuaInterface.LuaCSFunction(CreateDirectory));
		L.RegFunction("DeleteDirectory", new LuaInterface.LuaCSFunction(DeleteDirectory));
		L.RegFunction("DeleteSomeKindFiles", new LuaInterface.LuaCSFunction(DeleteSomeKindFiles));
		L.RegFunction("PlayerRequestOrderid", new LuaInterface.LuaCSFunction(PlayerRequestOrderid));
		L.RegFunction("PlayerBuyProduct", new LuaInterface.LuaCSFunction(PlayerBuyProduct));
		L.RegFunction("ClearDirectory", new LuaInterface.LuaCSFunction(ClearDirectory));
		L.RegFunction("Log", new LuaInterface.LuaCSFunction(Log));
		L.RegFunction("LogWarning", new LuaInterface.LuaCSFunction(LogWarning));
		L.RegFunction("LogError", new LuaInterface.LuaCSFunction(LogError));
		L.RegFunction("LogException", new LuaInterface.LuaCSFunction(LogException));
		L.RegFunction("CallMethod", new LuaInterface.LuaCSFunction(CallMethod));
		L.RegFunction("ParseIpFromHost", new LuaInterface.LuaCSFunction(ParseIpFromHost));
		L.RegFunction("CheckRuntimeFile", new LuaInterface.LuaCSFunction(CheckRuntimeFile));
		L.RegFunction("GetUUID", new LuaInterface.LuaCSFunction(GetUUID));
		L.RegFunction("GetIDFA", new LuaInterface.LuaCSFunction(GetIDFA));
		L.RegFunction("CheckEnvironment", new LuaInterface.LuaCSFunction(CheckEnvironment));
		L.RegFunction("GetIPAddress", new LuaInterface.LuaCSFunction(GetIPAddress));
		L.RegFunction("GetTimeFormat", new LuaInterface.LuaCSFunction(GetTimeFormat));
		L.RegFunction("CloseUrlForWebView", new LuaInterface.LuaCSFunction(CloseUrlForWebView));
		L.RegFunction("UrlEncode", new LuaInterface.LuaCSFunction(UrlEncode));
		L.RegFunction("StrEncode", new LuaInterface.LuaCSFunction(StrEncode));
		L.RegFunction("HttpWebRequest", new LuaInterface.LuaCSFunction(HttpWebRequest));
		L.RegFunction("RSAEncrypt", new LuaInterface.LuaCSFunction(RSAEncrypt));
		L.RegFunction("RSADecrypt", new LuaInterface.LuaCSFunction(RSADecrypt));
		L.RegFunction("GetTimeStamp", new LuaInterface.LuaCSFunction(GetTimeStamp));
		L.RegFunction("ByteToLuaByteBuffer", new LuaInterface.LuaCSFunction(ByteToLuaByteBuffer));
		L.RegFunction("LuaByteBufferToByte", new LuaInterface.LuaCSFunction(LuaByteBufferToByte));
		L.RegFunction("CopyToClipboard", new LuaInterface.LuaCSFunction(CopyToClipboard));
		// Binds the __tostring metamethod to Lua_ToString, which Lua uses when it converts a value
		// of this class to a string.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(Lua_ToString));
		// RegVar pairs a getter and a setter, so Lua field reads and assignments on the class
		// table run the get_ and set_ callbacks instead of touching a plain table slot.
		L.RegVar("dataPath", new LuaInterface.LuaCSFunction(get_dataPath), new LuaInterface.LuaCSFunction(set_dataPath));
		L.RegVar("wwwPath", new LuaInterface.LuaCSFunction(get_wwwPath), new LuaInterface.LuaCSFunction(set_wwwPath));
		L.RegVar("userPath", new LuaInterface.LuaCSFunction(get_userPath), new LuaInterface.LuaCSFunction(set_userPath));
		L.RegVar("logPath", new LuaInterface.LuaCSFunction(get_logPath), new LuaInterface.LuaCSFunction(set_logPath));
		L.RegVar("hasLog", new LuaInterface.LuaCSFunction(get_hasLog), new LuaInterface.LuaCSFunction(set_hasLog));
		// NetAvailable and IsWifi are registered with a null setter, so Lua can read them through
		// this binding but has no setter to call.
		L.RegVar("NetAvailable", new LuaInterface.LuaCSFunction(get_NetAvailable), null);
		L.RegVar("IsWifi", new LuaInterface.LuaCSFunction(get_IsWifi), null);
		// Closes the class table opened by BeginClass. Any registration placed after this line
		// would not land in Util's table.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a native callback, which ahead-of-time compiled
	/// builds need in order to hand a static method to Lua. This wrapper reads two strings from
	/// stack slots 1 and 2 and pushes the single string result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAllSectionsItems(IntPtr L)
	{
		// Holds the number of values pushed onto the Lua stack. Lua takes exactly that many values
		// from the top of the stack as the call's results.
		int result;
		try
		{
			// Raises an error unless exactly two arguments were passed, so Lua callers cannot omit
			// arguments or pass extra ones.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			var o = LuaFramework.Util.GetAllSectionsItems(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			// Passes the exception to Lua as an error. Its return value is used as the result
			// count in place of the normal path.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments. It returns 0, so a Lua call to it yields no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Vibrate(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaFramework.Util.Vibrate();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads one string and returns a Lua boolean pushed from Util's bool result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsNullOrEmpty(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			bool o = LuaFramework.Util.IsNullOrEmpty(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The second argument must be convertible to a C# string[] by CheckStringArray. Nothing is
	/// pushed back, so the Lua call returns no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int WriteAllLines(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string[] arg1 = LuaInterface.ToLua.CheckStringArray(L, 2);
			LuaFramework.Util.WriteAllLines(arg0, arg1);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Accepts any Lua value, since ToVarObject does not restrict the type. How that value becomes
	/// a number is left to Util.Int, and the result is pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Int(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
			var o = LuaFramework.Util.Int(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Also takes any Lua value. Util's float result is widened to a Lua number, which is exact but
	/// shows the float's binary rounding: for example, 0.1f arrives in Lua as 0.100000001490116.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Float(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
			var o = LuaFramework.Util.Float(arg0);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The long result is pushed with lua_pushnumber, which converts it to a double. Values above
	/// 2^53 lose exactness, so 9007199254740993 arrives in Lua as 9007199254740992.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Long(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
			var o = LuaFramework.Util.Long(arg0);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Both Lua numbers are cast to int, which truncates toward zero before Util.Random sees them:
	/// 2.9 becomes 2 and -1.5 becomes -1. The result is pushed as an integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Random(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			var o = LuaFramework.Util.Random(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RandomF(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Narrows the Lua double to float, so each bound keeps only about seven significant
			// digits before it reaches Util.RandomF.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			var o = LuaFramework.Util.RandomF(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and pushes Util.GetTime's value as one Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTime(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			var o = LuaFramework.Util.GetTime();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes one string and pushes one string, like Md5_GB, Base64 and md5file below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Md5(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			var o = LuaFramework.Util.Md5(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same stack shape as Md5: one string in and one string out. Only the Util member it calls is
	/// different.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Md5_GB(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			var o = LuaFramework.Util.Md5_GB(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Base64(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			var o = LuaFramework.Util.Base64(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The Lua name keeps Util's lowercase spelling, so scripts must call md5file, not Md5File.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int md5file(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			var o = LuaFramework.Util.md5file(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Passes both strings through in the same order Lua supplied them and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SaveToPlayerPrefs(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			LuaFramework.Util.SaveToPlayerPrefs(arg0, arg1);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads one string argument and pushes one string result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetFromPlayerPrefs(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			var o = LuaFramework.Util.GetFromPlayerPrefs(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Slot 1 must hold a UnityEngine Transform, which CheckUnityObject checks by type. Slot 2 is
	/// read as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearChild(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			LuaFramework.Util.ClearChild(arg0, arg1);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and returns no values. UnloadUnusedAssets below has the same shape.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearMemory(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaFramework.Util.ClearMemory();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnloadUnusedAssets(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaFramework.Util.UnloadUnusedAssets();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The argument is checked against UnityEngine.Object, so any Unity object type is accepted.
	/// Util's bool result is pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UObjectDestroyed(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Object));
			var o = LuaFramework.Util.UObjectDestroyed(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and pushes Util's platform string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlatform(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			var o = LuaFramework.Util.GetPlatform();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads one path string and pushes a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HasFile(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			var o = LuaFramework.Util.HasFile(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads one path string. Util.RemoveFile returns nothing to Lua, so the call yields no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveFile(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.RemoveFile(arg0);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads two strings and pushes Util.RenameFile's boolean result, so Lua can branch on it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RenameFile(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			var o = LuaFramework.Util.RenameFile(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The returned value is pushed with the generic ToLua.Push. Its Lua form depends on which Push
	/// overload matches Util.ToUTF8Bytes's return type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ToUTF8Bytes(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			var o = LuaFramework.Util.ToUTF8Bytes(arg0);
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// CheckByteBuffer reads the Lua argument as raw bytes, and the decoded text is pushed back as
	/// a Lua string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FromUTF8Bytes(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
			var o = LuaFramework.Util.FromUTF8Bytes(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads one string and pushes one string. SaveAccount below takes two strings and pushes
	/// nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAccount(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			var o = LuaFramework.Util.LoadAccount(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SaveAccount(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			LuaFramework.Util.SaveAccount(arg0, arg1);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Encoding and decoding are exposed as separate one-string-in, one-string-out calls. Any round
	/// trip between them depends on Util's implementations.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EncodeNonAsciiCharacters(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			var o = LuaFramework.Util.EncodeNonAsciiCharacters(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DecodeEncodedNonAsciiCharacters(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			var o = LuaFramework.Util.DecodeEncodedNonAsciiCharacters(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads one string argument and pushes Util.LoadFileByXXTea's string result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadFileByXXTea(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			var o = LuaFramework.Util.LoadFileByXXTea(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes two strings and returns no values, the write-side counterpart in stack shape to
	/// LoadFileByXXTea.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SaveFileByXXTea(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			LuaFramework.Util.SaveFileByXXTea(arg0, arg1);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads one string and pushes the string Util.ReadFile returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReadFile(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			var o = LuaFramework.Util.ReadFile(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Writes text: both arguments are strings, and nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int WriteFile(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			LuaFramework.Util.WriteFile(arg0, arg1);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Unlike WriteFile, the second argument is read as a byte buffer, so Lua strings holding
	/// arbitrary bytes pass through unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int WriteBytes(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			byte[] arg1 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
			LuaFramework.Util.WriteBytes(arg0, arg1);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The bytes returned by Util are pushed through the generic ToLua.Push rather than
	/// lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReadBytes(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			var o = LuaFramework.Util.ReadBytes(arg0);
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads one string argument and returns no values. DeleteDirectory below has the same shape.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateDirectory(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.CreateDirectory(arg0);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DeleteDirectory(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.DeleteDirectory(arg0);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// This is the only file helper that needs three arguments: two strings followed by a boolean
	/// in slot 3. All three must be present.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DeleteSomeKindFiles(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			LuaFramework.Util.DeleteSomeKindFiles(arg0, arg1, arg2);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards one string to Util and returns nothing. Any outcome must reach Lua some other way
	/// than this call's results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayerRequestOrderid(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.PlayerRequestOrderid(arg0);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads one string argument and returns no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayerBuyProduct(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.PlayerBuyProduct(arg0);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads one string argument and returns no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearDirectory(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.ClearDirectory(arg0);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The four logging wrappers each take exactly one argument and return nothing. The first three
	/// take a string, and LogException takes a C# exception object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Log(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.Log(arg0);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LogWarning(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.LogWarning(arg0);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LogError(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.LogError(arg0);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LogException(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject requires a C# System.Exception (or a subclass) that was already pushed
			// to Lua. A plain Lua string or table does not pass.
			System.Exception arg0 = (System.Exception)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Exception));
			LuaFramework.Util.LogException(arg0);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The only variadic wrapper here, so there is no fixed argument-count check. Slots 1 and 2 are
	/// required strings, and everything after them is collected into an object array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CallMethod(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments. For example, CallMethod("A", "B", x, y)
			// gives 4, so two values starting at slot 3 are collected.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// count - 2 is the number of extra arguments after the two strings, and it is zero
			// when the caller passes only the two strings.
			System.Object[] arg2 = LuaInterface.ToLua.ToParamsObject(L, 3, count - 2);
			var o = LuaFramework.Util.CallMethod(arg0, arg1, arg2);
			// The result is pushed with the generic ToLua.Push, so a C# null or any object type
			// can be returned to Lua.
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Returns two values to Lua, Util's boolean followed by the out parameter's value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ParseIpFromHost(IntPtr L)
	{
		int result;
		try
		{
			// The count check requires a second Lua argument, but that slot is never read. It
			// stands in for the out parameter in the C# signature.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// Starts as null. Util.ParseIpFromHost fills it through the out parameter before it is
			// pushed.
			System.Net.IPAddress arg1 = null;
			var o = LuaFramework.Util.ParseIpFromHost(arg0, out arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// PushObject pushes the IPAddress object itself, not its text form, so Lua receives a
			// C# object reference or nil.
			LuaInterface.ToLua.PushObject(L, arg1);
			result = 2;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and pushes Util.CheckRuntimeFile's value as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckRuntimeFile(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			var o = LuaFramework.Util.CheckRuntimeFile();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and pushes one string. GetIDFA and GetIPAddress below have the same
	/// shape.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetUUID(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			var o = LuaFramework.Util.GetUUID();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetIDFA(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			var o = LuaFramework.Util.GetIDFA();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and pushes a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckEnvironment(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			var o = LuaFramework.Util.CheckEnvironment();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetIPAddress(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			var o = LuaFramework.Util.GetIPAddress();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads one string argument and pushes one formatted string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTimeFormat(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			var o = LuaFramework.Util.GetTimeFormat(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and returns no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CloseUrlForWebView(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaFramework.Util.CloseUrlForWebView();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Both strings are passed to Util.UrlEncode in the order Lua gives them, and one string is
	/// pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UrlEncode(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			var o = LuaFramework.Util.UrlEncode(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Util.StrEncode's result is pushed with the generic ToLua.Push, not as a Lua string, so its
	/// Lua form follows its C# type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StrEncode(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			var o = LuaFramework.Util.StrEncode(arg0);
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Slots 2 and 3 must be Lua functions. They are wrapped as LuaFunction references and handed
	/// to Util. The wrapper pushes nothing, so any response reaches Lua only through those
	/// functions.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HttpWebRequest(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			LuaFramework.Util.HttpWebRequest(arg0, arg1, arg2);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes two strings and pushes one string. RSADecrypt below has the same stack shape.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RSAEncrypt(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			var o = LuaFramework.Util.RSAEncrypt(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RSADecrypt(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			var o = LuaFramework.Util.RSADecrypt(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Slot 1 must be a Lua boolean. Util.GetTimeStamp's result is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTimeStamp(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			var o = LuaFramework.Util.GetTimeStamp(arg0);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads the Lua argument as raw bytes and pushes Util's result with the generic ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ByteToLuaByteBuffer(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
			var o = LuaFramework.Util.ByteToLuaByteBuffer(arg0);
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LuaByteBufferToByte(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The bytes from slot 1 are wrapped in a new LuaByteBuffer here, because
			// Util.LuaByteBufferToByte takes that type rather than a byte array.
			LuaInterface.LuaByteBuffer arg0 = new LuaInterface.LuaByteBuffer(LuaInterface.ToLua.CheckByteBuffer(L, 1));
			var o = LuaFramework.Util.LuaByteBufferToByte(arg0);
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads one string argument and returns no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CopyToClipboard(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.CopyToClipboard(arg0);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Backs the __tostring metamethod. It has no try/catch and always returns 1, either the
	/// object's ToString text or nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		// Slot 1 holds the value being converted. ToObject maps it back to its C# object, or to
		// null.
		object obj = LuaInterface.ToLua.ToObject(L, 1);

		if (obj != null)
		{
			LuaInterface.LuaDLL.lua_pushstring(L, obj.ToString());
		}
		else
		{
			// Pushes nil when there is no C# object, so the metamethod still returns exactly one
			// value.
			LuaInterface.LuaDLL.lua_pushnil(L);
		}

		return 1;
	}

	/// <summary>
	/// Each getter has no argument check and no try/catch. It reads the current static value of
	/// Util on every access and pushes it as one value, so Lua always sees the latest assignment
	/// made from either side.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_dataPath(IntPtr L)
	{
		LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.Util.dataPath);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_wwwPath(IntPtr L)
	{
		LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.Util.wwwPath);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_userPath(IntPtr L)
	{
		LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.Util.userPath);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_logPath(IntPtr L)
	{
		LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.Util.logPath);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_hasLog(IntPtr L)
	{
		// hasLog, NetAvailable and IsWifi are pushed as Lua booleans. The path getters above push
		// strings.
		LuaInterface.LuaDLL.lua_pushboolean(L, LuaFramework.Util.hasLog);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_NetAvailable(IntPtr L)
	{
		LuaInterface.LuaDLL.lua_pushboolean(L, LuaFramework.Util.NetAvailable);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsWifi(IntPtr L)
	{
		LuaInterface.LuaDLL.lua_pushboolean(L, LuaFramework.Util.IsWifi);
		return 1;
	}

	/// <summary>
	/// The setters read the new value from slot 2, because slot 1 holds the table being assigned
	/// into. A failed type check becomes a Lua error through the catch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_dataPath(IntPtr L)
	{
		int result;
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Writes straight into Util's static member, so the change is visible to C# code and
			// to later Lua reads through get_dataPath.
			LuaFramework.Util.dataPath = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_wwwPath(IntPtr L)
	{
		int result;
		try
		{
			// Same pattern as set_dataPath: slot 2 must be a string, and it replaces Util.wwwPath.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			LuaFramework.Util.wwwPath = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_userPath(IntPtr L)
	{
		int result;
		try
		{
			// Slot 2 must be a string. It replaces Util.userPath for every later reader.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			LuaFramework.Util.userPath = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_logPath(IntPtr L)
	{
		int result;
		try
		{
			// Slot 2 must be a string. It replaces Util.logPath for every later reader.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			LuaFramework.Util.logPath = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_hasLog(IntPtr L)
	{
		int result;
		try
		{
			// Unlike the path setters, hasLog requires a boolean in slot 2, which is checked with
			// luaL_checkboolean before it is stored.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			LuaFramework.Util.hasLog = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
