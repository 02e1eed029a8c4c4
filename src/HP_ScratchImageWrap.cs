/*
 * Exposes a MonoBehaviour-derived component, aliased here from BY_ScratchImage, to Lua scripts
 * through the ToLua binding layer. Register must be called once on a LuaState to create the Lua
 * class table and attach its callbacks. After that, reading or assigning one of the nine fields
 * from Lua calls the matching get_ or set_ callback. Each callback reads the target object from
 * Lua stack slot 1 and, for setters, the new value from slot 2. It then touches the C# member and
 * reports how many values it left on the stack.
 */
using System;
using LuaInterface;
using HP_ScratchImage = BY_ScratchImage;

/// <summary>
/// Holds only static callbacks, so instances of this wrapper carry no state.
/// </summary>
public class HP_ScratchImageWrap
{
	public HP_ScratchImageWrap()
	{
	}

	/// <summary>
	/// The name parameter defaults to the alias name, so callers can bind the same C# type under a
	/// different Lua global name.
	/// </summary>
	public static void Register(LuaState L, string name = "HP_ScratchImage")
	{
		// Declares MonoBehaviour as the base type, so members bound for that base class are
		// expected to be reachable from Lua through this class as well.
		L.BeginClass(typeof(HP_ScratchImage), typeof(UnityEngine.MonoBehaviour), name);
		// Registers equality as a metamethod, so Lua's == on two wrapped components goes through
		// Unity's object comparison instead of raw reference identity.
		L.RegFunction("__eq", new LuaCSFunction(HP_ScratchImageWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(HP_ScratchImageWrap.Lua_ToString));
		// Each RegVar pairs a getter and a setter under one Lua field name, and the name must
		// match the member the callbacks actually touch.
		L.RegVar("scrapeRate", new LuaCSFunction(HP_ScratchImageWrap.get_scrapeRate), new LuaCSFunction(HP_ScratchImageWrap.set_scrapeRate));
		L.RegVar("Radius", new LuaCSFunction(HP_ScratchImageWrap.get_Radius), new LuaCSFunction(HP_ScratchImageWrap.set_Radius));
		L.RegVar("isCanTouch", new LuaCSFunction(HP_ScratchImageWrap.get_isCanTouch), new LuaCSFunction(HP_ScratchImageWrap.set_isCanTouch));
		L.RegVar("CameraPath", new LuaCSFunction(HP_ScratchImageWrap.get_CameraPath), new LuaCSFunction(HP_ScratchImageWrap.set_CameraPath));
		L.RegVar("divideHorizontalNum", new LuaCSFunction(HP_ScratchImageWrap.get_divideHorizontalNum), new LuaCSFunction(HP_ScratchImageWrap.set_divideHorizontalNum));
		L.RegVar("divideVerticalNum", new LuaCSFunction(HP_ScratchImageWrap.get_divideVerticalNum), new LuaCSFunction(HP_ScratchImageWrap.set_divideVerticalNum));
		L.RegVar("scrapeDivideRate", new LuaCSFunction(HP_ScratchImageWrap.get_scrapeDivideRate), new LuaCSFunction(HP_ScratchImageWrap.set_scrapeDivideRate));
		L.RegVar("timerCount", new LuaCSFunction(HP_ScratchImageWrap.get_timerCount), new LuaCSFunction(HP_ScratchImageWrap.set_timerCount));
		L.RegVar("Col", new LuaCSFunction(HP_ScratchImageWrap.get_Col), new LuaCSFunction(HP_ScratchImageWrap.set_Col));
		// Closes the class scope opened by BeginClass; registrations for another class must not
		// start before this call.
		L.EndClass();
	}

	/// <summary>
	/// Compares two Unity objects using UnityEngine.Object's overloaded ==, so a destroyed object
	/// compares equal to null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Rejects any call that does not pass exactly two operands before either one is read.
			ToLua.CheckArgsCount(L, 2);
			// If an operand is not a UnityEngine.Object, this cast throws and the catch block
			// turns the exception into a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			// No custom message is passed here, unlike the field accessors.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs Lua's tostring for this class, using the C# ToString of the wrapped object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_ToString(IntPtr L)
	{
		object obj = ToLua.ToObject(L, 1);
		int result;
		// It returns 1 in both branches, so Lua always receives exactly one value: a string, or
		// nil when slot 1 holds no object.
		if (obj != null)
		{
			LuaDLL.lua_pushstring(L, obj.ToString());
			result = 1;
		}
		else
		{
			LuaDLL.lua_pushnil(L);
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Field getters all follow one pattern: fetch the object from slot 1, cast it, read the
	/// member, push one value and return 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrapeRate(IntPtr L)
	{
		// obj is declared before the try so the catch block can tell whether the object lookup
		// produced null.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Casting null succeeds, so a nil self fails on the member read instead; a wrong type
			// fails here with an InvalidCastException.
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			int i = hP_ScratchImage.scrapeRate;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			// A null target yields a Lua-style nil-index message, while any other failure forwards
			// the exception text.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index scrapeRate on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Radius(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			int radius = hP_ScratchImage.Radius;
			LuaDLL.lua_pushinteger(L, radius);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index Radius on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isCanTouch(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			bool isCanTouch = hP_ScratchImage.isCanTouch;
			LuaDLL.lua_pushboolean(L, isCanTouch);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index isCanTouch on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CameraPath(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			string cameraPath = hP_ScratchImage.CameraPath;
			// The C# string is pushed as is, with no conversion.
			LuaDLL.lua_pushstring(L, cameraPath);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index CameraPath on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_divideHorizontalNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			int i = hP_ScratchImage.divideHorizontalNum;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index divideHorizontalNum on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_divideVerticalNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			int i = hP_ScratchImage.divideVerticalNum;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index divideVerticalNum on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrapeDivideRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			int i = hP_ScratchImage.scrapeDivideRate;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index scrapeDivideRate on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_timerCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			float timerCount = hP_ScratchImage.timerCount;
			// The float is widened to double, the numeric type lua_pushnumber takes, and the
			// widening loses no precision.
			LuaDLL.lua_pushnumber(L, (double)timerCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index timerCount on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Col(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			UnityEngine.Color col = hP_ScratchImage.Col;
			// Color is pushed through ToLua's own conversion rather than a raw LuaDLL push, so Lua
			// receives whatever representation ToLua uses for colors.
			ToLua.Push(L, col);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index Col on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// Field setters mirror the getters, but they read the new value from slot 2 and return 0
	/// because they push nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrapeRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			// luaL_checknumber raises a Lua error for non-numeric input, and the cast to int drops
			// any fraction toward zero, for example 3.9 becomes 3 and -2.7 becomes -2.
			int scrapeRate = (int)LuaDLL.luaL_checknumber(L, 2);
			hP_ScratchImage.scrapeRate = scrapeRate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index scrapeRate on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Radius(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			int radius = (int)LuaDLL.luaL_checknumber(L, 2);
			hP_ScratchImage.Radius = radius;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index Radius on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isCanTouch(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			// luaL_checkboolean validates slot 2 before the assignment, so a bad value never
			// reaches the component.
			bool isCanTouch = LuaDLL.luaL_checkboolean(L, 2);
			hP_ScratchImage.isCanTouch = isCanTouch;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index isCanTouch on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CameraPath(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			// The string is validated with ToLua's CheckString before it is assigned.
			string cameraPath = ToLua.CheckString(L, 2);
			hP_ScratchImage.CameraPath = cameraPath;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index CameraPath on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_divideHorizontalNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			int divideHorizontalNum = (int)LuaDLL.luaL_checknumber(L, 2);
			hP_ScratchImage.divideHorizontalNum = divideHorizontalNum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index divideHorizontalNum on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_divideVerticalNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			int divideVerticalNum = (int)LuaDLL.luaL_checknumber(L, 2);
			hP_ScratchImage.divideVerticalNum = divideVerticalNum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index divideVerticalNum on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrapeDivideRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			int scrapeDivideRate = (int)LuaDLL.luaL_checknumber(L, 2);
			hP_ScratchImage.scrapeDivideRate = scrapeDivideRate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index scrapeDivideRate on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_timerCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			// Narrowing to float can lose precision, for example 0.1 is stored as the nearest
			// float and read back as 0.100000001490116.
			float timerCount = (float)LuaDLL.luaL_checknumber(L, 2);
			hP_ScratchImage.timerCount = timerCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index timerCount on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Col(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_ScratchImage hP_ScratchImage = (HP_ScratchImage)obj;
			// The value in slot 2 is converted with ToLua.ToColor, the counterpart of the Push
			// used in get_Col.
			UnityEngine.Color col = ToLua.ToColor(L, 2);
			hP_ScratchImage.Col = col;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index Col on a nil value" : e.Message);
		}
		return result;
	}
}
