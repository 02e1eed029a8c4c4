/*
 * Builds the Lua binding for UnityEngine.Font. Register opens a class entry on the LuaState,
 * attaches each static callback under the name Lua will use, adds a name property with a getter
 * and a setter, and closes the entry. Each callback reads its arguments from the Lua stack by
 * position, calls the matching Font or UnityEngine.Object member, pushes any results, and returns
 * how many values it pushed, as the Lua C API expects. Overloaded members are picked by argument
 * count and, where counts collide, by the runtime type of an argument. Exceptions raised in C# are
 * caught and handed to toluaL_exception, which turns them into Lua errors.
 */
using System;
using LuaInterface;

public class UnityEngine_FontWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call has to sit between BeginClass and EndClass so that it
	/// attaches to the Font entry being built.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Font), typeof(object), null);
		L.RegFunction("GetCharacterInfo", GetCharacterInfo);
		L.RegFunction("GetInstanceID", GetInstanceID);
		L.RegFunction("Destroy", Destroy);
		L.RegFunction("DestroyImmediate", DestroyImmediate);
		L.RegFunction("DontDestroyOnLoad", DontDestroyOnLoad);
		L.RegFunction("Instantiate", Instantiate);
		L.RegFunction("FindObjectsOfType", FindObjectsOfType);
		L.RegFunction("FindObjectOfType", FindObjectOfType);
		// Lua constructs a font with Font.New(), and _CreateUnityEngine_Font accepts exactly zero
		// arguments.
		L.RegFunction("New", _CreateUnityEngine_Font);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("name", get_name, set_name);
		// Lets Lua wrap one of its functions in a Font.FontTextureRebuildCallback delegate, which
		// can then be passed to C# members that expect that delegate type.
		L.RegFunction("FontTextureRebuildCallback", UnityEngine_Font_FontTextureRebuildCallback);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a LuaCSFunction callback that the native Lua library can
	/// call. Ahead-of-time compiled runtimes need it for every static callback in this class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Font(IntPtr L)
	{
		try
		{
			// A call that passes arguments, such as Font.New("x"), fails this count check and
			// becomes a Lua error through the catch block.
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.Font o = new UnityEngine.Font();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCharacterInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Font obj = (UnityEngine.Font)ToLua.CheckObject(L, 1, typeof(UnityEngine.Font));
			// The Lua number is cast straight to char, so a fraction is truncated toward zero
			// (65.9 becomes code 65), and no range check is made.
			char arg0 = (char)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.CharacterInfo arg1;
			// Argument 3 is the size parameter of Unity's GetCharacterInfo, truncated to int in
			// the same way.
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.GetCharacterInfo(arg0, out arg1, arg2);
			LuaDLL.lua_pushboolean(L, o);
			// The out CharacterInfo is pushed even when the lookup returns false. Lua therefore
			// always receives two results, the success flag first and then the info, and should
			// test the flag before trusting the info.
			ToLua.Push(L, arg1);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInstanceID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Font obj = (UnityEngine.Font)ToLua.CheckObject(L, 1, typeof(UnityEngine.Font));
			int o = obj.GetInstanceID();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			// lua_gettop returns the argument count, and that count picks the overload: one
			// argument destroys the object, two add a delay in seconds read as a float.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				// CheckUnityObject accepts any UnityEngine.Object here, not only a Font, because
				// this calls the static UnityEngine.Object.Destroy.
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Object));
				UnityEngine.Object.Destroy(arg0);
				return 0;
			}
			else if (count == 2)
			{
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Object));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Object.Destroy(arg0, arg1);
				return 0;
			}
			else
			{
				// Zero arguments, or more than two, land here and raise a Lua error that names the
				// method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Font.Destroy");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyImmediate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Object));
				UnityEngine.Object.DestroyImmediate(arg0);
				return 0;
			}
			else if (count == 2)
			{
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Object));
				// The second argument is DestroyImmediate's allowDestroyingAssets flag and is read
				// as a Lua boolean.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				UnityEngine.Object.DestroyImmediate(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Font.DestroyImmediate");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DontDestroyOnLoad(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Object));
			UnityEngine.Object.DontDestroyOnLoad(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Instantiate(IntPtr L)
	{
		try
		{
			// Branches are tried by argument count. With three arguments, the type of argument 2
			// decides between the parent-plus-bool form and the position-plus-rotation form.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Object));
				UnityEngine.Object o = UnityEngine.Object.Instantiate(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Object));
				UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
				UnityEngine.Object o = UnityEngine.Object.Instantiate(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && ToLua.ToVarObject(L, 2) is UnityEngine.Transform && LuaDLL.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
			{
				// This branch is taken only when argument 2 is a Transform and argument 3 is an
				// actual Lua boolean; the bool becomes Instantiate's instantiateInWorldSpace flag.
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Object));
				UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.Object o = UnityEngine.Object.Instantiate(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && ToLua.ToVarObject(L, 2) is UnityEngine.Vector3 && ToLua.ToVarObject(L, 3) is UnityEngine.Quaternion)
			{
				// Any other three-argument mix, such as a Transform followed by a number, matches
				// neither test and falls through to the error branch.
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Object));
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion arg2 = (UnityEngine.Quaternion)ToLua.ToVarObject(L, 3);
				UnityEngine.Object o = UnityEngine.Object.Instantiate(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				// The four-argument branch checks no types first. A rotation that is not a
				// Quaternion makes the unboxing cast throw, and the catch turns that into a Lua
				// error.
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Object));
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion arg2 = (UnityEngine.Quaternion)ToLua.ToVarObject(L, 3);
				UnityEngine.Transform arg3 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 4, typeof(UnityEngine.Transform));
				UnityEngine.Object o = UnityEngine.Object.Instantiate(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Font.Instantiate");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindObjectsOfType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Argument 1 must already be a System.Type on the Lua side. The resulting array is
			// pushed as a single value.
			System.Type arg0 = (System.Type)ToLua.CheckObject(L, 1, typeof(System.Type));
			UnityEngine.Object[] o = UnityEngine.Object.FindObjectsOfType(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindObjectOfType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Type arg0 = (System.Type)ToLua.CheckObject(L, 1, typeof(System.Type));
			// Unity returns null when no loaded object of the given type exists, and that null is
			// what gets pushed.
			UnityEngine.Object o = UnityEngine.Object.FindObjectOfType(arg0);
			ToLua.Push(L, o);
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
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == overload treats a destroyed object as equal to null, so comparing a
			// destroyed font with nil yields true. An argument that is not a UnityEngine.Object
			// makes the cast throw and becomes a Lua error.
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
		// A null object pushes nil; otherwise the object's ToString text is the single result.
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
	static int get_name(IntPtr L)
	{
		object o = null;
		try
		{
			// The receiver is read without a type check. If Lua passed nil, o stays null, obj.name
			// throws, and the catch reports an index-on-nil message instead of the raw exception.
			o = ToLua.ToObject(L, 1);
			UnityEngine.Font obj = (UnityEngine.Font)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// o is typed as object, so != is a plain reference test. A destroyed font therefore
			// still counts as non-null here, and its own exception message is kept.
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Font obj = (UnityEngine.Font)o;
			// The new name must be a Lua string. Because it is read before the assignment, a
			// rejected value leaves the name unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_Font_FontTextureRebuildCallback(IntPtr L)
	{
		try
		{
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			// DelegateFactory builds a delegate of the callback type that invokes the given
			// LuaFunction. The delegate itself, not the original function, is what goes back to
			// Lua.
			Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Font.FontTextureRebuildCallback), func);
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
