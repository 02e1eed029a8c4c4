/*
 * Exposes UnityEngine.Texture to Lua scripts through ToLua. Register binds Lua names to the static
 * callbacks below, and Lua then calls those callbacks with the receiver and arguments on the Lua
 * stack. Each callback reads its arguments by stack slot, calls the matching Texture or
 * UnityEngine.Object member, pushes any result and returns how many values it pushed. Every
 * callback except Lua_ToString wraps its work in try/catch and passes C# exceptions to
 * LuaDLL.toluaL_exception, so a failure reaches the script as a Lua error and does not unwind
 * through native Lua frames.
 */
using System;
using LuaInterface;

public class UnityEngine_TextureWrap
{
	/// <summary>
	/// The RegFunction and RegVar calls sit between BeginClass and EndClass, which open and close
	/// the class table for Texture; object is passed as its declared base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Texture), typeof(object), null);
		// The static UnityEngine.Object helpers, from GetInstanceID through FindObjectOfType, are
		// registered on this class too, so Lua can reach them through Texture.
		L.RegFunction("GetInstanceID", GetInstanceID);
		L.RegFunction("Destroy", Destroy);
		L.RegFunction("DestroyImmediate", DestroyImmediate);
		L.RegFunction("DontDestroyOnLoad", DontDestroyOnLoad);
		L.RegFunction("Instantiate", Instantiate);
		L.RegFunction("FindObjectsOfType", FindObjectsOfType);
		L.RegFunction("FindObjectOfType", FindObjectOfType);
		L.RegFunction("New", _CreateUnityEngine_Texture);
		// "__eq" and "__tostring" are Lua metamethod names, so Lua's == and tostring on a Texture
		// reach op_Equality and Lua_ToString.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// Each RegVar pairs a property name with its getter and setter, and all five properties
		// here get both.
		L.RegVar("width", get_width, set_width);
		L.RegVar("height", get_height, set_height);
		L.RegVar("filterMode", get_filterMode, set_filterMode);
		L.RegVar("wrapMode", get_wrapMode, set_wrapMode);
		L.RegVar("name", get_name, set_name);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Texture(IntPtr L)
	{
		try
		{
			// Exactly zero arguments are accepted, so New(x) with any argument is rejected before
			// a Texture is constructed.
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.Texture o = new UnityEngine.Texture();
			// One value is left on the stack, which is why the callback returns 1; Lua receives
			// the new Texture as the result of New.
			ToLua.Push(L, o);
			return 1;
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
			// Slot 1 holds the receiver, as in tex:GetInstanceID(), and it is checked against
			// Texture before the call.
			UnityEngine.Texture obj = (UnityEngine.Texture)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture));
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
			// lua_gettop gives the number of values passed, and that count selects the overload:
			// Destroy(obj) takes the first branch, Destroy(obj, 2.5) takes the second, and any
			// other count raises the "invalid arguments" error.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Object));
				UnityEngine.Object.Destroy(arg0);
				return 0;
			}
			else if (count == 2)
			{
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Object));
				// The delay arrives as a Lua double and is narrowed to float for
				// Object.Destroy(obj, t), so 2.5 stays 2.5 but very precise values lose digits.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Object.Destroy(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Texture.Destroy");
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
			// Uses the same count dispatch as Destroy; the two-value form requires a Lua boolean
			// in slot 2, which becomes the allowDestroyingAssets flag.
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
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				UnityEngine.Object.DestroyImmediate(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Texture.DestroyImmediate");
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
			// One Object is required, and nothing is pushed afterwards, hence the return of 0.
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
			// Instantiate dispatches first on the number of values and, for three values, also on
			// their runtime types, because two Object.Instantiate overloads take three arguments.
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
				// Two values are always read as (original, parent); no type test runs before slot
				// 2 is read as a Transform.
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Object));
				UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
				UnityEngine.Object o = UnityEngine.Object.Instantiate(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && ToLua.ToVarObject(L, 2) is UnityEngine.Transform && LuaDLL.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
			{
				// This branch is reached only when slot 2 holds a Transform and slot 3 is a Lua
				// boolean, as in Instantiate(obj, parent, true). A mix such as (obj, parent, 1)
				// matches neither three-value branch and raises the "invalid arguments" error.
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Object));
				UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.Object o = UnityEngine.Object.Instantiate(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && ToLua.ToVarObject(L, 2) is UnityEngine.Vector3 && ToLua.ToVarObject(L, 3) is UnityEngine.Quaternion)
			{
				// This branch is reached when slot 2 holds a Vector3 and slot 3 a Quaternion; the
				// Quaternion is taken with ToVarObject and unboxed by the cast.
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Object));
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion arg2 = (UnityEngine.Quaternion)ToLua.ToVarObject(L, 3);
				UnityEngine.Object o = UnityEngine.Object.Instantiate(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				// Four values are read as original, position, rotation and parent, with no type
				// test beforehand, unlike the three-value branches.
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
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Texture.Instantiate");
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
			// The single argument must be a System.Type object. The resulting array, which Unity
			// leaves empty when nothing matches, is pushed as one value.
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
			// Unity returns null when nothing of the type exists, and that result is passed to
			// ToLua.Push unchanged.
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
			// ToObject reads both operands without a type check, so a nil operand becomes null.
			// The comparison uses UnityEngine.Object's overloaded ==, which also treats a
			// destroyed object as equal to null. An operand that is not a UnityEngine.Object fails
			// the cast and is reported through the catch.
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
		// There is no try/catch here. A null receiver pushes nil instead of calling ToString, and
		// one value is returned either way.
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
	static int get_width(IntPtr L)
	{
		// o is declared outside the try so the catch can tell a nil receiver from other failures.
		// For example, reading width on nil leaves o null, the cast of null succeeds, obj.width
		// throws NullReferenceException, and the catch swaps in "attempt to index width on a nil
		// value". A non-null receiver of the wrong type keeps the cast exception's own message.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Texture obj = (UnityEngine.Texture)o;
			int ret = obj.width;
			// width is an int, so it is pushed with lua_pushinteger rather than lua_pushnumber.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_height(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Texture obj = (UnityEngine.Texture)o;
			int ret = obj.height;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_filterMode(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Texture obj = (UnityEngine.Texture)o;
			UnityEngine.FilterMode ret = obj.filterMode;
			// The enum value is handed to ToLua.Push rather than pushed as a raw number.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index filterMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wrapMode(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Texture obj = (UnityEngine.Texture)o;
			UnityEngine.TextureWrapMode ret = obj.wrapMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index wrapMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Texture obj = (UnityEngine.Texture)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_width(IntPtr L)
	{
		object o = null;
		try
		{
			// Setters read the receiver from slot 1 and the new value from slot 2, push nothing
			// and return 0; a nil receiver gets the same substituted message as the getters.
			o = ToLua.ToObject(L, 1);
			UnityEngine.Texture obj = (UnityEngine.Texture)o;
			// The int cast truncates toward zero, so 256.9 becomes 256 and -1.5 becomes -1; values
			// beyond the int range are not range-checked here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.width = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_height(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Texture obj = (UnityEngine.Texture)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.height = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_filterMode(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Texture obj = (UnityEngine.Texture)o;
			// The new mode is read with CheckObject against the FilterMode type and then unboxed
			// by the cast before it is assigned.
			UnityEngine.FilterMode arg0 = (UnityEngine.FilterMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.FilterMode));
			obj.filterMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index filterMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_wrapMode(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Texture obj = (UnityEngine.Texture)o;
			UnityEngine.TextureWrapMode arg0 = (UnityEngine.TextureWrapMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.TextureWrapMode));
			obj.wrapMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index wrapMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Texture obj = (UnityEngine.Texture)o;
			// Slot 2 is read with CheckString before the name is assigned, so a missing or
			// wrong-typed value fails before the Texture is touched.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index name on a nil value");
		}
	}
}
