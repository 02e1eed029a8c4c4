/*
 * Registers Spine.AnimationState with tolua: a constructor, SetAnimation, Update, a read-write
 * AnimationDuration, four events and three functions that turn a Lua function into a typed Spine
 * delegate. Reading an event never returns its handler list; it yields a marker EventObject, and
 * assigning an EventObject back adds or removes the Lua function it carries. Every callback
 * returns the number of values pushed onto the Lua stack and converts exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class Spine_AnimationStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.AnimationState), typeof(object), null);
		L.RegFunction("SetAnimation", SetAnimation);
		L.RegFunction("Update", Update);
		L.RegFunction("New", _CreateSpine_AnimationState);
		L.RegFunction("__tostring", Lua_ToString);
		// Each RegVar pairs a getter and a setter that run when Lua reads or assigns the field.
		L.RegVar("AnimationDuration", get_AnimationDuration, set_AnimationDuration);
		L.RegVar("Start", get_Start, set_Start);
		L.RegVar("End", get_End, set_End);
		L.RegVar("Event", get_Event, set_Event);
		L.RegVar("Complete", get_Complete, set_Complete);
		// These three names are functions, not fields, and each builds a delegate from a Lua
		// function.
		L.RegFunction("StartEndDelegate", Spine_AnimationState_StartEndDelegate);
		L.RegFunction("EventDelegate", Spine_AnimationState_EventDelegate);
		L.RegFunction("CompleteDelegate", Spine_AnimationState_CompleteDelegate);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSpine_AnimationState(IntPtr L)
	{
		try
		{
			// Accepts no arguments; the object is built with the parameterless constructor.
			ToLua.CheckArgsCount(L, 0);
			Spine.AnimationState o = new Spine.AnimationState();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAnimation(IntPtr L)
	{
		try
		{
			// Expects four values in this order: self, an int track, an animation name string and
			// a boolean. A track number with a fraction is truncated.
			ToLua.CheckArgsCount(L, 4);
			Spine.AnimationState obj = (Spine.AnimationState)ToLua.CheckObject(L, 1, typeof(Spine.AnimationState));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			// The TrackEntry returned by Spine is pushed back so Lua can keep it.
			Spine.TrackEntry o = obj.SetAnimation(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Spine.AnimationState obj = (Spine.AnimationState)ToLua.CheckObject(L, 1, typeof(Spine.AnimationState));
			// The time step arrives as a Lua number and is narrowed to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AnimationDuration(IntPtr L)
	{
		// As with the other field accessors, a nil self is reported as an indexing error, and any
		// other failure is reported with the exception's own message.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.AnimationState obj = (Spine.AnimationState)o;
			float ret = obj.AnimationDuration;
			// The value is pushed as a Lua number, so its fraction is kept.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index AnimationDuration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AnimationDuration(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.AnimationState obj = (Spine.AnimationState)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.AnimationDuration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index AnimationDuration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Start(IntPtr L)
	{
		// Pushes a fresh EventObject that only names the delegate type. Lua is expected to combine
		// it with a function and assign the result back, which set_Start then handles.
		ToLua.Push(L, new EventObject(typeof(Spine.AnimationState.StartEndDelegate)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Start(IntPtr L)
	{
		try
		{
			Spine.AnimationState obj = (Spine.AnimationState)ToLua.CheckObject(L, 1, typeof(Spine.AnimationState));
			EventObject arg0 = null;
			// Only userdata is accepted. Assigning a plain function or nil raises this error, so
			// handlers can only be added or removed, never replaced wholesale.
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TUSERDATA) arg0 = (EventObject)ToLua.ToObject(L, 2);
			else return LuaDLL.luaL_throw(L, "The event 'Spine.AnimationState.Start' can only appear on the left hand side of += or -= when used outside of the type 'Spine.AnimationState'");
			// Add wraps the carried Lua function in a StartEndDelegate through DelegateFactory and
			// subscribes it.
			if (arg0.op == EventOp.Add)
			{
				Spine.AnimationState.StartEndDelegate ev = (Spine.AnimationState.StartEndDelegate)DelegateFactory.CreateDelegate(typeof(Spine.AnimationState.StartEndDelegate), arg0.func);
				obj.Start += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				// Sub walks the current handlers and unsubscribes each one whose LuaDelegate
				// target wraps the same Lua function. Handlers whose target is not a LuaDelegate
				// stay subscribed.
				foreach (Delegate d in LuaMisc.GetEventHandler(obj, typeof(Spine.AnimationState), "Start"))
				{
					if (d.Target is LuaDelegate ld && ld.func == arg0.func) obj.Start -= (Spine.AnimationState.StartEndDelegate)d;
				}
			}
			// Any other op leaves the event unchanged and still succeeds.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_End(IntPtr L)
	{
		// Start and End share StartEndDelegate, so their markers carry the same delegate type.
		ToLua.Push(L, new EventObject(typeof(Spine.AnimationState.StartEndDelegate)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_End(IntPtr L)
	{
		try
		{
			Spine.AnimationState obj = (Spine.AnimationState)ToLua.CheckObject(L, 1, typeof(Spine.AnimationState));
			EventObject arg0 = null;
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TUSERDATA) arg0 = (EventObject)ToLua.ToObject(L, 2);
			else return LuaDLL.luaL_throw(L, "The event 'Spine.AnimationState.End' can only appear on the left hand side of += or -= when used outside of the type 'Spine.AnimationState'");
			// The same add and remove steps as in set_Start, applied to End.
			if (arg0.op == EventOp.Add)
			{
				Spine.AnimationState.StartEndDelegate ev = (Spine.AnimationState.StartEndDelegate)DelegateFactory.CreateDelegate(typeof(Spine.AnimationState.StartEndDelegate), arg0.func);
				obj.End += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				foreach (Delegate d in LuaMisc.GetEventHandler(obj, typeof(Spine.AnimationState), "End"))
				{
					if (d.Target is LuaDelegate ld && ld.func == arg0.func) obj.End -= (Spine.AnimationState.StartEndDelegate)d;
				}
			}
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event(IntPtr L)
	{
		// Event uses its own EventDelegate type.
		ToLua.Push(L, new EventObject(typeof(Spine.AnimationState.EventDelegate)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event(IntPtr L)
	{
		try
		{
			Spine.AnimationState obj = (Spine.AnimationState)ToLua.CheckObject(L, 1, typeof(Spine.AnimationState));
			EventObject arg0 = null;
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TUSERDATA) arg0 = (EventObject)ToLua.ToObject(L, 2);
			else return LuaDLL.luaL_throw(L, "The event 'Spine.AnimationState.Event' can only appear on the left hand side of += or -= when used outside of the type 'Spine.AnimationState'");
			if (arg0.op == EventOp.Add)
			{
				Spine.AnimationState.EventDelegate ev = (Spine.AnimationState.EventDelegate)DelegateFactory.CreateDelegate(typeof(Spine.AnimationState.EventDelegate), arg0.func);
				obj.Event += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				// Removal matches on the wrapped Lua function, not on delegate identity.
				foreach (Delegate d in LuaMisc.GetEventHandler(obj, typeof(Spine.AnimationState), "Event"))
				{
					if (d.Target is LuaDelegate ld && ld.func == arg0.func) obj.Event -= (Spine.AnimationState.EventDelegate)d;
				}
			}
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Complete(IntPtr L)
	{
		// Complete uses its own CompleteDelegate type.
		ToLua.Push(L, new EventObject(typeof(Spine.AnimationState.CompleteDelegate)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Complete(IntPtr L)
	{
		try
		{
			Spine.AnimationState obj = (Spine.AnimationState)ToLua.CheckObject(L, 1, typeof(Spine.AnimationState));
			EventObject arg0 = null;
			if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TUSERDATA) arg0 = (EventObject)ToLua.ToObject(L, 2);
			else return LuaDLL.luaL_throw(L, "The event 'Spine.AnimationState.Complete' can only appear on the left hand side of += or -= when used outside of the type 'Spine.AnimationState'");
			if (arg0.op == EventOp.Add)
			{
				Spine.AnimationState.CompleteDelegate ev = (Spine.AnimationState.CompleteDelegate)DelegateFactory.CreateDelegate(typeof(Spine.AnimationState.CompleteDelegate), arg0.func);
				obj.Complete += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				// As with the other events, only handlers that wrap this exact Lua function are
				// removed.
				foreach (Delegate d in LuaMisc.GetEventHandler(obj, typeof(Spine.AnimationState), "Complete"))
				{
					if (d.Target is LuaDelegate ld && ld.func == arg0.func) obj.Complete -= (Spine.AnimationState.CompleteDelegate)d;
				}
			}
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Spine_AnimationState_StartEndDelegate(IntPtr L)
	{
		try
		{
			// Lua calls this with a function; any other argument raises a Lua error through
			// CheckLuaFunction.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Spine.AnimationState.StartEndDelegate), func);
			// The delegate goes back to Lua as userdata, for use wherever C# expects a
			// StartEndDelegate.
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Spine_AnimationState_EventDelegate(IntPtr L)
	{
		try
		{
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			// Works the same way as above, with EventDelegate as the target type.
			Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Spine.AnimationState.EventDelegate), func);
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Spine_AnimationState_CompleteDelegate(IntPtr L)
	{
		try
		{
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			// Works the same way again, for CompleteDelegate.
			Delegate arg0 = DelegateFactory.CreateDelegate(typeof(Spine.AnimationState.CompleteDelegate), func);
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
