/*
 * Binds BELBENEX_ItemLine to Lua through the tolua runtime. Register describes the class to a
 * LuaState. Every other member is a static callback that Lua invokes with a raw state pointer.
 * Each callback checks and converts the values on the Lua stack, calls the matching member of the
 * component, pushes any result and returns how many values it pushed. Exceptions thrown inside a
 * callback are caught and passed to toluaL_exception, which turns them into Lua errors. The field
 * callbacks add a nil-specific message so the Lua caller sees which field it tried to reach on
 * nil.
 */
using System;
using LuaInterface;

public class BELBENEX_ItemLineWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua lookups that miss the members registered here
		// fall through to the base type's binding.
		L.BeginClass(typeof(BELBENEX_ItemLine), typeof(UnityEngine.MonoBehaviour), null);
		// Methods are called from Lua with colon syntax, so the component sits in stack slot 1 and
		// the real arguments start at slot 2. That is why each callback checks one more value than
		// the C# method takes.
		L.RegFunction("SetMotionTime", SetMotionTime);
		L.RegFunction("HideAll", HideAll);
		L.RegFunction("ShowLine", ShowLine);
		L.RegFunction("ShowParticles", ShowParticles);
		L.RegFunction("ClearEffect", ClearEffect);
		L.RegFunction("DrawLine", DrawLine);
		// These are Lua metamethods, so == between two such userdata and tostring() on one are
		// routed to the callbacks below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// RegVar pairs a getter and a setter for dot syntax. For example, line._lineHeigth = 2
		// runs set__lineHeigth with the component in slot 1 and 2 in slot 2.
		L.RegVar("_parent", get__parent, set__parent);
		L.RegVar("_linePrefab", get__linePrefab, set__linePrefab);
		L.RegVar("_particlesPrefab", get__particlesPrefab, set__particlesPrefab);
		L.RegVar("_lineHeigth", get__lineHeigth, set__lineHeigth);
		L.RegVar("_lineOverWidth", get__lineOverWidth, set__lineOverWidth);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMotionTime(IntPtr L)
	{
		try
		{
			// Exactly two stack values are accepted, the component and a number. The double that
			// Lua passes is narrowed to float.
			ToLua.CheckArgsCount(L, 2);
			BELBENEX_ItemLine obj = (BELBENEX_ItemLine)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemLine));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetMotionTime(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BELBENEX_ItemLine obj = (BELBENEX_ItemLine)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemLine));
			obj.HideAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowLine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BELBENEX_ItemLine obj = (BELBENEX_ItemLine)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemLine));
			// The int cast truncates toward zero, so ShowLine receives 2 for both 2.9 and 2.0, and
			// -1 for -1.5.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ShowLine(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowParticles(IntPtr L)
	{
		try
		{
			// The overload is chosen by the stack size alone. Two values call ShowParticles(int)
			// and three call ShowParticles(int, bool), with slot 3 going through
			// luaL_checkboolean. Any other count raises a Lua error that names the method.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				BELBENEX_ItemLine obj = (BELBENEX_ItemLine)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemLine));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.ShowParticles(arg0);
				return 0;
			}
			else if (count == 3)
			{
				BELBENEX_ItemLine obj = (BELBENEX_ItemLine)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemLine));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.ShowParticles(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BELBENEX_ItemLine.ShowParticles");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BELBENEX_ItemLine obj = (BELBENEX_ItemLine)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemLine));
			obj.ClearEffect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DrawLine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BELBENEX_ItemLine obj = (BELBENEX_ItemLine)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemLine));
			// The value in slot 2 is converted into an int[] before DrawLine sees it.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.DrawLine(arg0);
			return 0;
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
			// ToObject does no type check, so a non-Unity value in either slot makes the cast
			// throw, and that surfaces as a Lua error. The comparison uses UnityEngine.Object's
			// own ==, so two nils compare equal.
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
		// There is no try block here. A nil receiver produces nil rather than a string; otherwise
		// the component's ToString is used.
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
	static int get__parent(IntPtr L)
	{
		object o = null;
		try
		{
			// ToObject returns null for a nil receiver, and the cast of null succeeds. Reading the
			// field then throws, so the catch reports the nil message. A receiver of the wrong
			// type fails at the cast instead, and its own exception message is passed on.
			o = ToLua.ToObject(L, 1);
			BELBENEX_ItemLine obj = (BELBENEX_ItemLine)o;
			UnityEngine.Transform ret = obj._parent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _parent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__linePrefab(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_ItemLine obj = (BELBENEX_ItemLine)o;
			UnityEngine.GameObject ret = obj._linePrefab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _linePrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__particlesPrefab(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_ItemLine obj = (BELBENEX_ItemLine)o;
			UnityEngine.GameObject ret = obj._particlesPrefab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _particlesPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__lineHeigth(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_ItemLine obj = (BELBENEX_ItemLine)o;
			float ret = obj._lineHeigth;
			// The float is widened to a double when it is pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _lineHeigth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__lineOverWidth(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_ItemLine obj = (BELBENEX_ItemLine)o;
			float ret = obj._lineOverWidth;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _lineOverWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__parent(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_ItemLine obj = (BELBENEX_ItemLine)o;
			// Slot 2 is checked against Transform before it is stored.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj._parent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _parent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__linePrefab(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_ItemLine obj = (BELBENEX_ItemLine)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			obj._linePrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _linePrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__particlesPrefab(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_ItemLine obj = (BELBENEX_ItemLine)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			obj._particlesPrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _particlesPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__lineHeigth(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_ItemLine obj = (BELBENEX_ItemLine)o;
			// The double is narrowed to float, so 0.1 is stored as the nearest float value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._lineHeigth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _lineHeigth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__lineOverWidth(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_ItemLine obj = (BELBENEX_ItemLine)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._lineOverWidth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _lineOverWidth on a nil value");
		}
	}
}
