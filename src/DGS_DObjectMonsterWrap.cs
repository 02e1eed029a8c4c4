/*
 * Binds a Unity monster component to Lua with ToLua so scripts can drive its animation, material,
 * shader, visibility and position. Scripts can also read or write its identifiers, Unity component
 * references, animation clips and an attached Lua table. Register attaches every callback by name
 * to one class entry whose base is MonoBehaviour. Method callbacks check the self object in slot 1
 * and convert the remaining stack slots to C# types; three of them choose a C# overload from the
 * slot count. Field callbacks read or assign one field, and every callback turns C# exceptions
 * into Lua errors.
 */
using System;
using LuaInterface;

public class DGS_DObjectMonsterWrap
{
	/// <summary>
	/// Must run before Lua code uses the type. Every field registered below has a setter, so Lua
	/// can assign all eleven.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base makes Lua treat monster objects as a subclass of it.
		L.BeginClass(typeof(DGS_DObjectMonster), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("PlayAnimation", PlayAnimation);
		L.RegFunction("AddAnimationCallback", AddAnimationCallback);
		L.RegFunction("AttackMaterial", AttackMaterial);
		L.RegFunction("EnableAnimator", EnableAnimator);
		L.RegFunction("DisableAnimator", DisableAnimator);
		L.RegFunction("SetAnimatorSpeed", SetAnimatorSpeed);
		L.RegFunction("OpenShader", OpenShader);
		L.RegFunction("CloseShader", CloseShader);
		L.RegFunction("Show", Show);
		L.RegFunction("Hide", Hide);
		L.RegFunction("SetPosition", SetPosition);
		L.RegFunction("Clear", Clear);
		// Metamethods: == between two wrapped monsters and tostring(monster) reach op_Equality and
		// Lua_ToString.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("uid", get_uid, set_uid);
		L.RegVar("id", get_id, set_id);
		L.RegVar("pathhID", get_pathhID, set_pathhID);
		L.RegVar("zuiba", get_zuiba, set_zuiba);
		L.RegVar("tanhao", get_tanhao, set_tanhao);
		L.RegVar("renderer", get_renderer, set_renderer);
		L.RegVar("charCtrl", get_charCtrl, set_charCtrl);
		L.RegVar("animator", get_animator, set_animator);
		L.RegVar("runtimeAnimatorCtrl", get_runtimeAnimatorCtrl, set_runtimeAnimatorCtrl);
		L.RegVar("animationClips", get_animationClips, set_animationClips);
		L.RegVar("luaObject", get_luaObject, set_luaObject);
		L.EndClass();
	}

	/// <summary>
	/// Lua has no overloading, so this callback dispatches on the slot count, self included, to one
	/// of two C# PlayAnimation overloads.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAnimation(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of stack slots: monster:PlayAnimation("idle") fills 2,
			// and monster:PlayAnimation("a", "b", 0.2) fills 4.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				DGS_DObjectMonster obj = (DGS_DObjectMonster)ToLua.CheckObject(L, 1, typeof(DGS_DObjectMonster));
				string arg0 = ToLua.CheckString(L, 2);
				obj.PlayAnimation(arg0);
				return 0;
			}
			else if (count == 4)
			{
				// Slots 2 and 3 are read as strings and slot 4 as a float, then passed in that
				// order to the three-argument overload.
				DGS_DObjectMonster obj = (DGS_DObjectMonster)ToLua.CheckObject(L, 1, typeof(DGS_DObjectMonster));
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.PlayAnimation(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Counts of 1, 3, or 5 and more end here with a Lua error that names the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: DGS_DObjectMonster.PlayAnimation");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly four slots: self, a string, a Lua function and a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddAnimationCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)ToLua.CheckObject(L, 1, typeof(DGS_DObjectMonster));
			string arg0 = ToLua.CheckString(L, 2);
			// CheckLuaFunction raises a Lua error unless slot 3 holds a function. The resulting
			// LuaFunction object is handed to the component as is, so later calls of it run in
			// Lua.
			LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.AddAnimationCallback(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches on the slot count: 4 slots pass three floats and 5 slots pass four, each to the
	/// C# overload with that many parameters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AttackMaterial(IntPtr L)
	{
		try
		{
			// A call with a valid count but an argument that is not a number is rejected by
			// luaL_checknumber inside the branch, not by this count test.
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				DGS_DObjectMonster obj = (DGS_DObjectMonster)ToLua.CheckObject(L, 1, typeof(DGS_DObjectMonster));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.AttackMaterial(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				DGS_DObjectMonster obj = (DGS_DObjectMonster)ToLua.CheckObject(L, 1, typeof(DGS_DObjectMonster));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				obj.AttackMaterial(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: DGS_DObjectMonster.AttackMaterial");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EnableAnimator, DisableAnimator, OpenShader, CloseShader, Show, Hide and Clear all follow
	/// this shape: self is the only slot allowed, and nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableAnimator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)ToLua.CheckObject(L, 1, typeof(DGS_DObjectMonster));
			obj.EnableAnimator();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DisableAnimator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)ToLua.CheckObject(L, 1, typeof(DGS_DObjectMonster));
			obj.DisableAnimator();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot count picks the overload: monster:SetAnimatorSpeed() fills 1 slot and calls the
	/// parameterless one, while monster:SetAnimatorSpeed(1.5) fills 2 and passes 1.5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAnimatorSpeed(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				DGS_DObjectMonster obj = (DGS_DObjectMonster)ToLua.CheckObject(L, 1, typeof(DGS_DObjectMonster));
				obj.SetAnimatorSpeed();
				return 0;
			}
			else if (count == 2)
			{
				DGS_DObjectMonster obj = (DGS_DObjectMonster)ToLua.CheckObject(L, 1, typeof(DGS_DObjectMonster));
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.SetAnimatorSpeed(arg0);
				return 0;
			}
			else
			{
				// Any count other than 1 or 2 raises a Lua error that names the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: DGS_DObjectMonster.SetAnimatorSpeed");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenShader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)ToLua.CheckObject(L, 1, typeof(DGS_DObjectMonster));
			obj.OpenShader();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseShader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)ToLua.CheckObject(L, 1, typeof(DGS_DObjectMonster));
			obj.CloseShader();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)ToLua.CheckObject(L, 1, typeof(DGS_DObjectMonster));
			obj.Show();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Hide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)ToLua.CheckObject(L, 1, typeof(DGS_DObjectMonster));
			obj.Hide();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPosition(IntPtr L)
	{
		try
		{
			// Takes self plus three separate numbers rather than a vector. monster:SetPosition(1,
			// 0, 2) passes 1, 0 and 2 in that order as floats.
			ToLua.CheckArgsCount(L, 4);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)ToLua.CheckObject(L, 1, typeof(DGS_DObjectMonster));
			// Each number is narrowed from double to float; a value that is not a number raises a
			// Lua error before SetPosition runs.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.SetPosition(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)ToLua.CheckObject(L, 1, typeof(DGS_DObjectMonster));
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Compares through UnityEngine.Object's overloaded ==, so a destroyed monster compares equal
	/// to nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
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

	/// <summary>
	/// No try block here: a nil slot 1 yields nil instead of text.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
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

	/// <summary>
	/// The integer fields uid, id and pathhID are pushed with lua_pushinteger, so Lua sees whole
	/// numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uid(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			int ret = obj.uid;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// With nil in slot 1, the cast of null passes and reading obj.uid throws. Because o is
			// null, the nil message is chosen, and Lua reads "attempt to index uid on a nil
			// value".
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index uid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			int ret = obj.id;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pathhID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			int ret = obj.pathhID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index pathhID on a nil value");
		}
	}

	/// <summary>
	/// zuiba and tanhao hold Transform references, so Lua gets the same scene object, and changes
	/// made to it act on the scene.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_zuiba(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			UnityEngine.Transform ret = obj.zuiba;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index zuiba on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tanhao(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			UnityEngine.Transform ret = obj.tanhao;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index tanhao on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_renderer(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			UnityEngine.Renderer ret = obj.renderer;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index renderer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_charCtrl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			UnityEngine.CharacterController ret = obj.charCtrl;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index charCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_animator(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			// Returns the Animator reference held in the field, so enabling or speeding it from
			// Lua affects the same component the C# methods use.
			UnityEngine.Animator ret = obj.animator;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index animator on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_runtimeAnimatorCtrl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			UnityEngine.RuntimeAnimatorController ret = obj.runtimeAnimatorCtrl;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index runtimeAnimatorCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_animationClips(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			UnityEngine.AnimationClip[] ret = obj.animationClips;
			// The whole clip array is pushed as a single Lua value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index animationClips on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_luaObject(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			LuaInterface.LuaTable ret = obj.luaObject;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index luaObject on a nil value");
		}
	}

	/// <summary>
	/// Setters read the new value from slot 2, push nothing and return 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_uid(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			// The int cast truncates toward zero, so 7.8 stores 7 in uid. A value that is not a
			// number raises a Lua error and leaves uid unchanged.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.uid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index uid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pathhID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			// pathhID is read the same way as uid: -3.6 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.pathhID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index pathhID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_zuiba(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			// CheckUnityObject raises a Lua error unless slot 2 converts to a Transform. The same
			// check, with the matching type, guards the renderer, charCtrl, animator and
			// runtimeAnimatorCtrl setters.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj.zuiba = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index zuiba on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tanhao(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj.tanhao = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index tanhao on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_renderer(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			UnityEngine.Renderer arg0 = (UnityEngine.Renderer)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Renderer));
			obj.renderer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index renderer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_charCtrl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			UnityEngine.CharacterController arg0 = (UnityEngine.CharacterController)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.CharacterController));
			obj.charCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index charCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_animator(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			UnityEngine.Animator arg0 = (UnityEngine.Animator)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Animator));
			obj.animator = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index animator on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_runtimeAnimatorCtrl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			UnityEngine.RuntimeAnimatorController arg0 = (UnityEngine.RuntimeAnimatorController)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.RuntimeAnimatorController));
			obj.runtimeAnimatorCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index runtimeAnimatorCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_animationClips(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			// CheckObjectArray reads slot 2 as an AnimationClip array; a value of the wrong kind
			// raises a Lua error before the field is replaced.
			UnityEngine.AnimationClip[] arg0 = ToLua.CheckObjectArray<UnityEngine.AnimationClip>(L, 2);
			obj.animationClips = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index animationClips on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_luaObject(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DObjectMonster obj = (DGS_DObjectMonster)o;
			// CheckLuaTable rejects values that are not tables. The component keeps the table
			// reference, which get_luaObject hands back to Lua.
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.luaObject = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index luaObject on a nil value");
		}
	}
}
