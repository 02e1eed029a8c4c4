/*
 * Exposes VoiceChatUtl to Lua through tolua, with MonoBehaviour registered as its base. Each Lua
 * name is bound to one callback that checks the Lua arguments, calls VoiceChatUtl, pushes any
 * result and returns how many values it pushed. All the recording and playback calls and the three
 * fields are static on VoiceChatUtl, except PlayCurRecord, which needs an instance as its first
 * argument. Exceptions are passed to toluaL_exception, which reports them as Lua errors.
 */
using System;
using LuaInterface;

public class VoiceChatUtlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(VoiceChatUtl), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("StartRecord", StartRecord);
		L.RegFunction("CancelRecord", CancelRecord);
		L.RegFunction("VoiceProcess", VoiceProcess);
		L.RegFunction("StopRecord", StopRecord);
		L.RegFunction("PlayCurRecord", PlayCurRecord);
		L.RegFunction("RevClipData", RevClipData);
		L.RegFunction("CollectClipData", CollectClipData);
		L.RegFunction("PlayCollectedData", PlayCollectedData);
		L.RegFunction("PlayClipData", PlayClipData);
		L.RegFunction("SaveData2Local", SaveData2Local);
		L.RegFunction("PlayLocalClipData", PlayLocalClipData);
		L.RegFunction("PlayLastVoiceClip", PlayLastVoiceClip);
		L.RegFunction("RemoveUserLastClip", RemoveUserLastClip);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// Each RegVar pairs a getter and a setter, so Lua reads of VoiceChatUtl.clip, and
		// assignments to it, go to the static field; the same holds for the two fields below.
		L.RegVar("clip", get_clip, set_clip);
		L.RegVar("curAudioLength", get_curAudioLength, set_curAudioLength);
		L.RegVar("socketClient", get_socketClient, set_socketClient);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartRecord(IntPtr L)
	{
		try
		{
			// Any argument raises a Lua error, so StartRecord must be called with a dot: a colon
			// call passes the class table as a hidden first argument.
			ToLua.CheckArgsCount(L, 0);
			bool o = VoiceChatUtl.StartRecord();
			// The bool goes back as a Lua boolean, and returning 1 tells Lua that one value was
			// pushed.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CancelRecord(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			VoiceChatUtl.CancelRecord();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int VoiceProcess(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// luaL_checknumber raises a Lua error for a value that is not a number, and the int
			// cast truncates toward zero, so 3.7 arrives as 3 and -3.7 as -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			VoiceChatUtl.VoiceProcess(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopRecord(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool o = VoiceChatUtl.StopRecord();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayCurRecord(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// PlayCurRecord is an instance method: index 1 holds the VoiceChatUtl
			// (source:PlayCurRecord(audio) in Lua) and index 2 the AudioSource, so one C#
			// parameter needs a count of 2.
			VoiceChatUtl obj = (VoiceChatUtl)ToLua.CheckObject(L, 1, typeof(VoiceChatUtl));
			UnityEngine.AudioSource arg0 = (UnityEngine.AudioSource)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AudioSource));
			obj.PlayCurRecord(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RevClipData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// ToLua converts the Lua value at index 1 to a byte[] before VoiceChatUtl receives it.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			VoiceChatUtl.RevClipData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CollectClipData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			VoiceChatUtl.CollectClipData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayCollectedData(IntPtr L)
	{
		try
		{
			// The three arguments are read at their own indexes in the order of the C# parameters:
			// an int, a byte buffer, then an int.
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			byte[] arg1 = ToLua.CheckByteBuffer(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			VoiceChatUtl.PlayCollectedData(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayClipData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			VoiceChatUtl.PlayClipData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveData2Local(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			VoiceChatUtl.SaveData2Local();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayLocalClipData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			VoiceChatUtl.PlayLocalClipData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayLastVoiceClip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// The int result is pushed as a Lua integer.
			int o = VoiceChatUtl.PlayLastVoiceClip(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveUserLastClip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool o = VoiceChatUtl.RemoveUserLastClip(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object and compared with its overloaded ==,
			// which treats destroyed objects as null, so two destroyed components compare equal.
			// An operand that is not a UnityEngine.Object makes the cast throw, and the catch
			// turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		// This callback has no try block. ToObject reads index 1 without a type check, and a null
		// object yields nil instead of a string.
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
	static int get_clip(IntPtr L)
	{
		try
		{
			// Getters read no arguments; they push the current static value.
			ToLua.Push(L, VoiceChatUtl.clip);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_curAudioLength(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, VoiceChatUtl.curAudioLength);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_socketClient(IntPtr L)
	{
		try
		{
			ToLua.Push(L, VoiceChatUtl.socketClient);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clip(IntPtr L)
	{
		try
		{
			// Setters read the new value at index 2, because index 1 holds the table being
			// assigned through. CheckUnityObject raises a Lua error when the value is a different
			// type.
			UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AudioClip));
			VoiceChatUtl.clip = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_curAudioLength(IntPtr L)
	{
		try
		{
			// The number is truncated before it is stored, so 2.5 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			VoiceChatUtl.curAudioLength = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_socketClient(IntPtr L)
	{
		try
		{
			// SocketClient is not a Unity object, so CheckObject does the type check here instead
			// of CheckUnityObject.
			SocketClient arg0 = (SocketClient)ToLua.CheckObject(L, 2, typeof(SocketClient));
			VoiceChatUtl.socketClient = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
