/*
 * Exposes the BY_FishAction component to Lua scripts through ToLua bindings. Register declares the
 * class, with MonoBehaviour as its base, then adds every callable function and every field
 * accessor under its Lua name. Each binding reads its arguments from the Lua stack, calls the
 * matching C# member and returns how many values it pushed back. Most bindings catch any exception
 * and turn it into a Lua error, so a bad argument fails inside the script instead of unwinding
 * through native code. Static members (SetLayerWH) take no self argument, while instance members
 * expect the fish component at stack index 1.
 */
using System;
using LuaInterface;
using UnityEngine;

public class BY_FishActionWrap
{
	/// <summary>
	/// Builds the Lua class table for BY_FishAction; every RegFunction and RegVar call must sit
	/// between BeginClass and EndClass, since those two calls open and close the table being
	/// filled.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base type lets Lua reach inherited MonoBehaviour members
		// through the base wrapper; the null third argument means no extra outer table is given.
		L.BeginClass(typeof(BY_FishAction), typeof(MonoBehaviour), null);
		L.RegFunction("SetLayerWH", new LuaCSFunction(BY_FishActionWrap.SetLayerWH));
		L.RegFunction("InScreen", new LuaCSFunction(BY_FishActionWrap.InScreen));
		L.RegFunction("OutScreen", new LuaCSFunction(BY_FishActionWrap.OutScreen));
		L.RegFunction("Init", new LuaCSFunction(BY_FishActionWrap.Init));
		L.RegFunction("Move", new LuaCSFunction(BY_FishActionWrap.Move));
		L.RegFunction("OnCapture", new LuaCSFunction(BY_FishActionWrap.OnCapture));
		L.RegFunction("AddMovePoint", new LuaCSFunction(BY_FishActionWrap.AddMovePoint));
		L.RegFunction("Hurt", new LuaCSFunction(BY_FishActionWrap.Hurt));
		L.RegFunction("Lock", new LuaCSFunction(BY_FishActionWrap.Lock));
		L.RegFunction("OtherLock", new LuaCSFunction(BY_FishActionWrap.OtherLock));
		L.RegFunction("MoveOut", new LuaCSFunction(BY_FishActionWrap.MoveOut));
		// The __eq and __tostring metamethods make Lua's == operator and tostring() on a fish
		// object call the C# comparison and string conversion defined at the end of this class.
		L.RegFunction("__eq", new LuaCSFunction(BY_FishActionWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(BY_FishActionWrap.Lua_ToString));
		// Each RegVar pairs a getter with a setter, so a Lua read such as fish.mFishId calls
		// get_mFishId and an assignment calls set_mFishId.
		L.RegVar("mFishId", new LuaCSFunction(BY_FishActionWrap.get_mFishId), new LuaCSFunction(BY_FishActionWrap.set_mFishId));
		L.RegVar("routeType", new LuaCSFunction(BY_FishActionWrap.get_routeType), new LuaCSFunction(BY_FishActionWrap.set_routeType));
		L.RegVar("isDie", new LuaCSFunction(BY_FishActionWrap.get_isDie), new LuaCSFunction(BY_FishActionWrap.set_isDie));
		L.RegVar("moveSpeed", new LuaCSFunction(BY_FishActionWrap.get_moveSpeed), new LuaCSFunction(BY_FishActionWrap.set_moveSpeed));
		L.RegVar("fishZorder", new LuaCSFunction(BY_FishActionWrap.get_fishZorder), new LuaCSFunction(BY_FishActionWrap.set_fishZorder));
		L.RegVar("deadAnim", new LuaCSFunction(BY_FishActionWrap.get_deadAnim), new LuaCSFunction(BY_FishActionWrap.set_deadAnim));
		L.RegVar("speedRatio", new LuaCSFunction(BY_FishActionWrap.get_speedRatio), new LuaCSFunction(BY_FishActionWrap.set_speedRatio));
		L.RegVar("curAimRoadPoint", new LuaCSFunction(BY_FishActionWrap.get_curAimRoadPoint), new LuaCSFunction(BY_FishActionWrap.set_curAimRoadPoint));
		// The setter is null, so inScreen can only be read from Lua; scripts change it through the
		// InScreen and OutScreen functions instead.
		L.RegVar("inScreen", new LuaCSFunction(BY_FishActionWrap.get_inScreen), null);
		L.RegVar("isLock", new LuaCSFunction(BY_FishActionWrap.get_isLock), new LuaCSFunction(BY_FishActionWrap.set_isLock));
		L.RegVar("isOtherLock", new LuaCSFunction(BY_FishActionWrap.get_isOtherLock), new LuaCSFunction(BY_FishActionWrap.set_isOtherLock));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time builds need before
	/// Lua can call it through a function pointer; the int returned tells Lua how many results were
	/// pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLayerWH(IntPtr L)
	{
		int result;
		try
		{
			// SetLayerWH is static, so exactly two numbers are expected with no self; calling it
			// as fish:SetLayerWH(w, h) passes three values and fails this count check.
			ToLua.CheckArgsCount(L, 2);
			// Lua numbers arrive as double and are narrowed to float here, so very precise values
			// lose digits; a non-number argument raises a Lua error.
			float num = (float)LuaDLL.luaL_checknumber(L, 1);
			float num2 = (float)LuaDLL.luaL_checknumber(L, 2);
			BY_FishAction.SetLayerWH(num, num2);
			result = 0;
		}
		catch (Exception e)
		{
			// Any exception thrown above, including a failed argument check, is turned into a Lua
			// error rather than being allowed to escape into the native Lua runtime.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InScreen(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject checks that argument 1 is a BY_FishAction and raises a Lua error if it
			// is not, so scripts must call this with colon syntax, as fish:InScreen().
			BY_FishAction bY_FishAction = (BY_FishAction)ToLua.CheckObject(L, 1, typeof(BY_FishAction));
			bY_FishAction.InScreen();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OutScreen(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)ToLua.CheckObject(L, 1, typeof(BY_FishAction));
			bY_FishAction.OutScreen();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BY_FishAction bY_FishAction = (BY_FishAction)ToLua.CheckObject(L, 1, typeof(BY_FishAction));
			// The cast to int drops the fraction toward zero, so a Lua value of 2.9 gives route
			// index 2 and -1.5 gives -1.
			int route_index = (int)LuaDLL.luaL_checknumber(L, 2);
			bY_FishAction.Init(route_index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Move(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BY_FishAction bY_FishAction = (BY_FishAction)ToLua.CheckObject(L, 1, typeof(BY_FishAction));
			int route_index = (int)LuaDLL.luaL_checknumber(L, 2);
			// Move takes the same route-index argument as Init and truncates it in the same way
			// before the call.
			bY_FishAction.Move(route_index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnCapture(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)ToLua.CheckObject(L, 1, typeof(BY_FishAction));
			bY_FishAction.OnCapture();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddMovePoint(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BY_FishAction bY_FishAction = (BY_FishAction)ToLua.CheckObject(L, 1, typeof(BY_FishAction));
			// ToVector2 converts the Lua value at index 2 into a Unity Vector2 before it is handed
			// to the component.
			Vector2 pos = ToLua.ToVector2(L, 2);
			bY_FishAction.AddMovePoint(pos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Hurt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)ToLua.CheckObject(L, 1, typeof(BY_FishAction));
			bY_FishAction.Hurt();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lock(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BY_FishAction bY_FishAction = (BY_FishAction)ToLua.CheckObject(L, 1, typeof(BY_FishAction));
			// luaL_checkboolean requires a Lua boolean at index 2 and raises an error otherwise,
			// so the lock state is set to the exact value passed.
			bool bVal = LuaDLL.luaL_checkboolean(L, 2);
			bY_FishAction.Lock(bVal);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OtherLock(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BY_FishAction bY_FishAction = (BY_FishAction)ToLua.CheckObject(L, 1, typeof(BY_FishAction));
			bool bVal = LuaDLL.luaL_checkboolean(L, 2);
			bY_FishAction.OtherLock(bVal);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoveOut(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BY_FishAction bY_FishAction = (BY_FishAction)ToLua.CheckObject(L, 1, typeof(BY_FishAction));
			// The second argument is read as a Vector2 in the same way as AddMovePoint, then given
			// to MoveOut.
			Vector2 screenOriPos = ToLua.ToVector2(L, 2);
			bY_FishAction.MoveOut(screenOriPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs Lua's == for two fish objects; it pushes a single boolean and so returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object, so the comparison uses Unity's
			// overloaded ==, where a destroyed object compares equal to nil; a non-Unity value
			// makes the cast throw and ends in a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool t = obj == obj2;
			LuaDLL.lua_pushboolean(L, t);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_ToString(IntPtr L)
	{
		// Unlike the other bindings this one has no try block; with nothing convertible at index 1
		// it pushes nil rather than a string, and either branch pushes exactly one value.
		object obj = ToLua.ToObject(L, 1);
		int result;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mFishId(IntPtr L)
	{
		// obj is declared before the try so that the catch block can tell a nil receiver apart
		// from other failures.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// If Lua passed nil, obj is null and reading the field below throws a
			// NullReferenceException, which the catch reports as indexing a nil value.
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			int mFishId = bY_FishAction.mFishId;
			LuaDLL.lua_pushinteger(L, mFishId);
			result = 1;
		}
		catch (Exception e)
		{
			// A null receiver gives the friendlier "attempt to index ... on a nil value" message;
			// any other failure, such as a wrong object type failing the cast, keeps the
			// exception's own message.
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index mFishId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_routeType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			int routeType = bY_FishAction.routeType;
			LuaDLL.lua_pushinteger(L, routeType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index routeType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isDie(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			bool isDie = bY_FishAction.isDie;
			LuaDLL.lua_pushboolean(L, isDie);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index isDie on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_moveSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			float moveSpeed = bY_FishAction.moveSpeed;
			// The float field is widened to double for Lua, so it can show binary rounding digits,
			// for example 0.1f reading back as about 0.100000001.
			LuaDLL.lua_pushnumber(L, (double)moveSpeed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index moveSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fishZorder(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			float fishZorder = bY_FishAction.fishZorder;
			LuaDLL.lua_pushnumber(L, (double)fishZorder);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index fishZorder on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_deadAnim(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			AnimationClip deadAnim = bY_FishAction.deadAnim;
			// ToLua.Push wraps the AnimationClip as a Lua userdata; a clip that is not set reaches
			// Lua as nil.
			ToLua.Push(L, deadAnim);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index deadAnim on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_speedRatio(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			float speedRatio = bY_FishAction.speedRatio;
			LuaDLL.lua_pushnumber(L, (double)speedRatio);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index speedRatio on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curAimRoadPoint(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			// The integer field is pushed as a Lua integer, so scripts see the same whole number
			// stored on the component.
			int curAimRoadPoint = bY_FishAction.curAimRoadPoint;
			LuaDLL.lua_pushinteger(L, curAimRoadPoint);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index curAimRoadPoint on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_inScreen(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			bool inScreen = bY_FishAction.inScreen;
			LuaDLL.lua_pushboolean(L, inScreen);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index inScreen on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isLock(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			bool isLock = bY_FishAction.isLock;
			LuaDLL.lua_pushboolean(L, isLock);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index isLock on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isOtherLock(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			bool isOtherLock = bY_FishAction.isOtherLock;
			LuaDLL.lua_pushboolean(L, isOtherLock);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index isOtherLock on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mFishId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			// Setters truncate like the method arguments do: assigning 3.7 from Lua stores 3 in
			// mFishId.
			int mFishId = (int)LuaDLL.luaL_checknumber(L, 2);
			bY_FishAction.mFishId = mFishId;
			// Setters push nothing, so they return 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index mFishId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_routeType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			int routeType = (int)LuaDLL.luaL_checknumber(L, 2);
			bY_FishAction.routeType = routeType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index routeType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isDie(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			// A non-boolean value, including nil, raises a Lua error here, so isDie cannot be
			// cleared by assigning nil.
			bool isDie = LuaDLL.luaL_checkboolean(L, 2);
			bY_FishAction.isDie = isDie;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index isDie on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_moveSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			float moveSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			bY_FishAction.moveSpeed = moveSpeed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index moveSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fishZorder(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			float fishZorder = (float)LuaDLL.luaL_checknumber(L, 2);
			bY_FishAction.fishZorder = fishZorder;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index fishZorder on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_deadAnim(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			// CheckUnityObject requires argument 2 to be an AnimationClip and raises a Lua error
			// for a value of another type.
			AnimationClip deadAnim = (AnimationClip)ToLua.CheckUnityObject(L, 2, typeof(AnimationClip));
			bY_FishAction.deadAnim = deadAnim;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index deadAnim on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_speedRatio(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			float speedRatio = (float)LuaDLL.luaL_checknumber(L, 2);
			bY_FishAction.speedRatio = speedRatio;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index speedRatio on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_curAimRoadPoint(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			// curAimRoadPoint is truncated to int like the other integer setters, so 4.9 stores 4.
			int curAimRoadPoint = (int)LuaDLL.luaL_checknumber(L, 2);
			bY_FishAction.curAimRoadPoint = curAimRoadPoint;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index curAimRoadPoint on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isLock(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			bool isLock = LuaDLL.luaL_checkboolean(L, 2);
			bY_FishAction.isLock = isLock;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index isLock on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isOtherLock(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAction bY_FishAction = (BY_FishAction)obj;
			bool isOtherLock = LuaDLL.luaL_checkboolean(L, 2);
			bY_FishAction.isOtherLock = isOtherLock;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index isOtherLock on a nil value");
		}
		return result;
	}
}
