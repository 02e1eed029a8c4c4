/*
 * Exposes a BELBENEX_ItemRoller MonoBehaviour to Lua through tolua. Register declares the class
 * with MonoBehaviour as its base type. It then binds seven instance methods, the __eq and
 * __tostring metamethods, and fourteen fields as getter/setter pairs, and EndClass closes the
 * declaration. Each method wrapper checks the argument count, counting the roller itself as
 * argument 1, converts the remaining Lua values to C# types, calls the roller and pushes nothing
 * back. Each field getter reads the roller from stack slot 1 and pushes one value; each setter
 * stores the value found in slot 2. Exceptions raised inside a wrapper's try block are reported to
 * Lua as errors by toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Registers BELBENEX_ItemRoller with tolua so Lua scripts can call its methods and read or write its
/// fields; every callback below follows the Lua C-function contract and returns how many values it
/// pushed.
/// </summary>
public class BELBENEX_ItemRollerWrap
{
	/// <summary>
	/// Run this once for a LuaState before Lua code uses the type. Every RegFunction and RegVar
	/// call attaches to the class opened by BeginClass, so none of them may be moved outside the
	/// BeginClass/EndClass pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The first argument is the type being exposed and the second is the type named as its
		// base. Nothing else in this method refers to the base type.
		L.BeginClass(typeof(BELBENEX_ItemRoller), typeof(UnityEngine.MonoBehaviour), null);
		// Each string is the name Lua scripts call, and each name is paired by hand with its
		// wrapper. Renaming either side means editing this line, or Lua will reach the wrong
		// wrapper or none at all.
		L.RegFunction("BeginRoll", new LuaCSFunction(BELBENEX_ItemRollerWrap.BeginRoll));
		L.RegFunction("ImmediateStop", new LuaCSFunction(BELBENEX_ItemRollerWrap.ImmediateStop));
		L.RegFunction("GunShootBullet", new LuaCSFunction(BELBENEX_ItemRollerWrap.GunShootBullet));
		L.RegFunction("GunShootLaser", new LuaCSFunction(BELBENEX_ItemRollerWrap.GunShootLaser));
		L.RegFunction("GunCollect", new LuaCSFunction(BELBENEX_ItemRollerWrap.GunCollect));
		L.RegFunction("ResetGun", new LuaCSFunction(BELBENEX_ItemRollerWrap.ResetGun));
		L.RegFunction("SetFinal", new LuaCSFunction(BELBENEX_ItemRollerWrap.SetFinal));
		// __eq and __tostring are Lua metamethod names, so Lua invokes them for == and tostring()
		// rather than by direct calls.
		L.RegFunction("__eq", new LuaCSFunction(BELBENEX_ItemRollerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(BELBENEX_ItemRollerWrap.Lua_ToString));
		// Each RegVar takes the getter first and the setter second. Swapping them would make reads
		// try to store a value and writes push one.
		L.RegVar("_colList", new LuaCSFunction(BELBENEX_ItemRollerWrap.get__colList), new LuaCSFunction(BELBENEX_ItemRollerWrap.set__colList));
		L.RegVar("_gunL", new LuaCSFunction(BELBENEX_ItemRollerWrap.get__gunL), new LuaCSFunction(BELBENEX_ItemRollerWrap.set__gunL));
		L.RegVar("_gunR", new LuaCSFunction(BELBENEX_ItemRollerWrap.get__gunR), new LuaCSFunction(BELBENEX_ItemRollerWrap.set__gunR));
		L.RegVar("_laserExplosion", new LuaCSFunction(BELBENEX_ItemRollerWrap.get__laserExplosion), new LuaCSFunction(BELBENEX_ItemRollerWrap.set__laserExplosion));
		L.RegVar("_laserBlast", new LuaCSFunction(BELBENEX_ItemRollerWrap.get__laserBlast), new LuaCSFunction(BELBENEX_ItemRollerWrap.set__laserBlast));
		L.RegVar("_shootIntervalL", new LuaCSFunction(BELBENEX_ItemRollerWrap.get__shootIntervalL), new LuaCSFunction(BELBENEX_ItemRollerWrap.set__shootIntervalL));
		L.RegVar("_shootIntervalR", new LuaCSFunction(BELBENEX_ItemRollerWrap.get__shootIntervalR), new LuaCSFunction(BELBENEX_ItemRollerWrap.set__shootIntervalR));
		L.RegVar("_collectIntervalL", new LuaCSFunction(BELBENEX_ItemRollerWrap.get__collectIntervalL), new LuaCSFunction(BELBENEX_ItemRollerWrap.set__collectIntervalL));
		L.RegVar("_collectIntervalR", new LuaCSFunction(BELBENEX_ItemRollerWrap.get__collectIntervalR), new LuaCSFunction(BELBENEX_ItemRollerWrap.set__collectIntervalR));
		L.RegVar("_showIconTime", new LuaCSFunction(BELBENEX_ItemRollerWrap.get__showIconTime), new LuaCSFunction(BELBENEX_ItemRollerWrap.set__showIconTime));
		L.RegVar("_isFreeTime", new LuaCSFunction(BELBENEX_ItemRollerWrap.get__isFreeTime), new LuaCSFunction(BELBENEX_ItemRollerWrap.set__isFreeTime));
		L.RegVar("_collectGunL", new LuaCSFunction(BELBENEX_ItemRollerWrap.get__collectGunL), new LuaCSFunction(BELBENEX_ItemRollerWrap.set__collectGunL));
		L.RegVar("_activeGunR", new LuaCSFunction(BELBENEX_ItemRollerWrap.get__activeGunR), new LuaCSFunction(BELBENEX_ItemRollerWrap.set__activeGunR));
		L.RegVar("_useLaser", new LuaCSFunction(BELBENEX_ItemRollerWrap.get__useLaser), new LuaCSFunction(BELBENEX_ItemRollerWrap.set__useLaser));
		// Closes the class opened at BeginClass. No registration may follow it.
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets the static method be handed to native Lua as a callback on ahead-of-time
	/// compiled platforms. Every wrapper below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BeginRoll(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the roller, so the colon form roller:BeginRoll() passes exactly
			// one argument. A dot call without self, or any extra argument, fails this check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error unless slot 1 holds a BELBENEX_ItemRoller, so the cast
			// that follows cannot fail on a wrong type.
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemRoller));
			belbeNex_ItemRoller.BeginRoll();
			// The method returns nothing, so no values are pushed and the wrapper reports zero
			// results.
			result = 0;
		}
		catch (Exception e)
		{
			// Any exception thrown inside BeginRoll, or by the argument checks above, is turned
			// into a Lua error at the script's call site. The wrapper returns whatever
			// toluaL_exception returns.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ImmediateStop(IntPtr L)
	{
		int result;
		try
		{
			// Same contract as BeginRoll: only the roller itself is expected.
			ToLua.CheckArgsCount(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemRoller));
			belbeNex_ItemRoller.ImmediateStop();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GunShootBullet(IntPtr L)
	{
		int result;
		try
		{
			// Four slots are expected: the roller, a Transform, and two numbers.
			ToLua.CheckArgsCount(L, 4);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemRoller));
			// CheckUnityObject raises an error if slot 2 holds an object that is not a Transform.
			UnityEngine.Transform trans = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			// luaL_checknumber returns a double, and the cast truncates toward zero, so 3.9
			// becomes 3 and -0.5 becomes 0. A non-number in slot 3 or 4 raises a Lua error before
			// GunShootBullet runs.
			int shootInits = (int)LuaDLL.luaL_checknumber(L, 3);
			int itemType = (int)LuaDLL.luaL_checknumber(L, 4);
			belbeNex_ItemRoller.GunShootBullet(trans, shootInits, itemType);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GunShootLaser(IntPtr L)
	{
		int result;
		try
		{
			// Three slots are expected: the roller, a Transform, and a number.
			ToLua.CheckArgsCount(L, 3);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemRoller));
			UnityEngine.Transform gunObj = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			// Here toLeft is read as a number and truncated to int, so Lua passes something like 1
			// or 0. A Lua boolean would fail luaL_checknumber, whereas GunCollect below reads its
			// toLeft as a boolean.
			int toLeft = (int)LuaDLL.luaL_checknumber(L, 3);
			belbeNex_ItemRoller.GunShootLaser(gunObj, toLeft);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GunCollect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemRoller));
			UnityEngine.Transform gunObj = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			// This toLeft is a boolean, unlike the numeric toLeft of GunShootLaser. Scripts must
			// use the matching convention for each method.
			bool toLeft = LuaDLL.luaL_checkboolean(L, 3);
			belbeNex_ItemRoller.GunCollect(gunObj, toLeft);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetGun(IntPtr L)
	{
		int result;
		try
		{
			// Two slots are expected: the roller and the Transform to pass to ResetGun.
			ToLua.CheckArgsCount(L, 2);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemRoller));
			UnityEngine.Transform gunObj = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			belbeNex_ItemRoller.ResetGun(gunObj);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFinal(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)ToLua.CheckObject(L, 1, typeof(BELBENEX_ItemRoller));
			// Slots 2, 3 and 4 are each converted to int[] on their own. Nothing here compares the
			// three lengths, so any rule relating them is left to SetFinal.
			int[] array = ToLua.CheckNumberArray<int>(L, 2);
			int[] array2 = ToLua.CheckNumberArray<int>(L, 3);
			int[] array3 = ToLua.CheckNumberArray<int>(L, 4);
			// The three arrays are passed in stack order, so a Lua call roller:SetFinal(a, b, c)
			// maps a, b and c to the first, second and third parameters.
			belbeNex_ItemRoller.SetFinal(array, array2, array3);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject returns whatever object sits in the slot. A non-Unity object makes this
			// cast throw InvalidCastException, which the catch reports as a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, which treats a destroyed object as
			// equal to null. For example, comparing two different rollers that have both been
			// destroyed yields true.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			// Exactly one boolean is pushed as the result of the Lua == expression.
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
		// This wrapper has no try/catch. When slot 1 yields no object, it pushes nil instead of
		// raising an error, so tostring on such a value returns nil.
		object obj = ToLua.ToObject(L, 1);
		if (obj != null)
		{
			LuaDLL.lua_pushstring(L, obj.ToString());
		}
		else
		{
			LuaDLL.lua_pushnil(L);
		}
		// Both branches push exactly one value, so the result count is always 1.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__colList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			UnityEngine.Transform[] colList = belbeNex_ItemRoller._colList;
			// The Transform[] overload of Push is chosen by the field's static type.
			ToLua.Push(L, colList);
			result = 1;
		}
		catch (Exception e)
		{
			// If slot 1 held no roller, reading the field throws NullReferenceException, and the
			// fixed message names the field that was being read. If a roller was present, the
			// exception's own message is kept.
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _colList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__gunL(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			UnityEngine.Transform gunL = belbeNex_ItemRoller._gunL;
			// The cast to UnityEngine.Object selects the Push overload for Unity objects. The same
			// cast appears in the other Unity-typed getters.
			ToLua.Push(L, (UnityEngine.Object)gunL);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _gunL on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__gunR(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			UnityEngine.Transform gunR = belbeNex_ItemRoller._gunR;
			// Same path as _gunL: a Transform pushed through the UnityEngine.Object overload.
			ToLua.Push(L, (UnityEngine.Object)gunR);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _gunR on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__laserExplosion(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			// _laserExplosion is a GameObject, while _laserBlast below is a BELBENEX_ScreenWaveEffect;
			// the setters check each one against its own type.
			UnityEngine.GameObject laserExplosion = belbeNex_ItemRoller._laserExplosion;
			ToLua.Push(L, (UnityEngine.Object)laserExplosion);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _laserExplosion on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__laserBlast(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			BELBENEX_ScreenWaveEffect laserBlast = belbeNex_ItemRoller._laserBlast;
			// The BELBENEX_ScreenWaveEffect field goes through the same UnityEngine.Object
			// overload as the GameObject above.
			ToLua.Push(L, (UnityEngine.Object)laserBlast);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _laserBlast on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__shootIntervalL(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			float shootIntervalL = belbeNex_ItemRoller._shootIntervalL;
			// A float widens to double exactly, so a stored 0.1f reaches Lua as 0.100000001490116,
			// not 0.1.
			LuaDLL.lua_pushnumber(L, (double)shootIntervalL);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _shootIntervalL on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__shootIntervalR(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			float shootIntervalR = belbeNex_ItemRoller._shootIntervalR;
			// Same widening as _shootIntervalL.
			LuaDLL.lua_pushnumber(L, (double)shootIntervalR);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _shootIntervalR on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__collectIntervalL(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			float collectIntervalL = belbeNex_ItemRoller._collectIntervalL;
			// Collect intervals are pushed the same way as the shoot intervals.
			LuaDLL.lua_pushnumber(L, (double)collectIntervalL);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _collectIntervalL on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__collectIntervalR(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			float collectIntervalR = belbeNex_ItemRoller._collectIntervalR;
			LuaDLL.lua_pushnumber(L, (double)collectIntervalR);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _collectIntervalR on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__showIconTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			float showIconTime = belbeNex_ItemRoller._showIconTime;
			// _showIconTime is a float like the interval fields and is pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, (double)showIconTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _showIconTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__isFreeTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			bool isFreeTime = belbeNex_ItemRoller._isFreeTime;
			// C# bool maps directly to a Lua boolean. The remaining bool getters follow the same
			// pattern.
			LuaDLL.lua_pushboolean(L, isFreeTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _isFreeTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__collectGunL(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			bool collectGunL = belbeNex_ItemRoller._collectGunL;
			// Pushed as a Lua boolean, like _isFreeTime.
			LuaDLL.lua_pushboolean(L, collectGunL);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _collectGunL on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__activeGunR(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			bool activeGunR = belbeNex_ItemRoller._activeGunR;
			LuaDLL.lua_pushboolean(L, activeGunR);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _activeGunR on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__useLaser(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			bool useLaser = belbeNex_ItemRoller._useLaser;
			// Last getter; it follows the same nil-message rule as the rest.
			LuaDLL.lua_pushboolean(L, useLaser);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _useLaser on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__colList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			// CheckObjectArray converts slot 2 into a Transform[] or raises an error, and the
			// field is then replaced as a whole.
			UnityEngine.Transform[] colList = ToLua.CheckObjectArray<UnityEngine.Transform>(L, 2);
			belbeNex_ItemRoller._colList = colList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _colList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__gunL(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			// CheckUnityObject raises an error unless slot 2 holds a Transform, so no other
			// component type can be stored here.
			UnityEngine.Transform gunL = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			belbeNex_ItemRoller._gunL = gunL;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _gunL on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__gunR(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			// Same check as _gunL, applied to the right-hand field.
			UnityEngine.Transform gunR = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			belbeNex_ItemRoller._gunR = gunR;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _gunR on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__laserExplosion(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			// Only a GameObject is accepted for this field.
			UnityEngine.GameObject laserExplosion = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			belbeNex_ItemRoller._laserExplosion = laserExplosion;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _laserExplosion on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__laserBlast(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			// Only a BELBENEX_ScreenWaveEffect is accepted, matching the field's type.
			BELBENEX_ScreenWaveEffect laserBlast = (BELBENEX_ScreenWaveEffect)ToLua.CheckUnityObject(L, 2, typeof(BELBENEX_ScreenWaveEffect));
			belbeNex_ItemRoller._laserBlast = laserBlast;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _laserBlast on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__shootIntervalL(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			// The double from Lua is narrowed to float. For example, assigning 0.1 stores 0.1f,
			// which the getter later returns as 0.100000001490116.
			float shootIntervalL = (float)LuaDLL.luaL_checknumber(L, 2);
			belbeNex_ItemRoller._shootIntervalL = shootIntervalL;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _shootIntervalL on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__shootIntervalR(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			// Same narrowing as _shootIntervalL.
			float shootIntervalR = (float)LuaDLL.luaL_checknumber(L, 2);
			belbeNex_ItemRoller._shootIntervalR = shootIntervalR;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _shootIntervalR on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__collectIntervalL(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			// Same narrowing; values beyond float range become infinity under the C#
			// double-to-float conversion.
			float collectIntervalL = (float)LuaDLL.luaL_checknumber(L, 2);
			belbeNex_ItemRoller._collectIntervalL = collectIntervalL;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _collectIntervalL on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__collectIntervalR(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			float collectIntervalR = (float)LuaDLL.luaL_checknumber(L, 2);
			belbeNex_ItemRoller._collectIntervalR = collectIntervalR;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _collectIntervalR on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__showIconTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			// Narrowed to float like the interval setters.
			float showIconTime = (float)LuaDLL.luaL_checknumber(L, 2);
			belbeNex_ItemRoller._showIconTime = showIconTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _showIconTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__isFreeTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			// luaL_checkboolean reads slot 2 as a boolean. The other bool setters below do the
			// same.
			bool isFreeTime = LuaDLL.luaL_checkboolean(L, 2);
			belbeNex_ItemRoller._isFreeTime = isFreeTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _isFreeTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__collectGunL(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			// Same boolean read as _isFreeTime.
			bool collectGunL = LuaDLL.luaL_checkboolean(L, 2);
			belbeNex_ItemRoller._collectGunL = collectGunL;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _collectGunL on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__activeGunR(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			// Same boolean read; the value is stored directly into the field.
			bool activeGunR = LuaDLL.luaL_checkboolean(L, 2);
			belbeNex_ItemRoller._activeGunR = activeGunR;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _activeGunR on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__useLaser(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_ItemRoller belbeNex_ItemRoller = (BELBENEX_ItemRoller)obj;
			// Last setter; any failure above the assignment leaves _useLaser unchanged.
			bool useLaser = LuaDLL.luaL_checkboolean(L, 2);
			belbeNex_ItemRoller._useLaser = useLaser;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index _useLaser on a nil value");
		}
		return result;
	}
}
