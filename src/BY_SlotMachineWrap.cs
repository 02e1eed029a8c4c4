/// <summary>
/// Exposes the BY_SlotMachine MonoBehaviour to Lua. Register declares the class with MonoBehaviour
/// as its base, binds StartMove, SureEndImage, the equality and string metamethods and seventeen
/// fields as getter/setter pairs, then closes the class. Each bound function is a static callback
/// that reads its arguments from the Lua stack, with the target object in slot 1, and returns how
/// many values it pushed: 1 for getters, equality and tostring, 0 for setters and the two methods.
/// Exceptions raised inside a try block become Lua errors through toluaL_exception. No state is
/// held here; every value read or written lives on the BY_SlotMachine instance.
/// </summary>
public class BY_SlotMachineWrap
{
	/// <summary>
	/// BeginClass has to run first and EndClass last, because every RegFunction and RegVar call in
	/// between attaches its name to the class currently being declared.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming MonoBehaviour as the base links this binding to the base type's binding, so
		// members that BY_SlotMachine does not register itself can still be found through the
		// base.
		L.BeginClass(typeof(BY_SlotMachine), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("StartMove", StartMove);
		L.RegFunction("SureEndImage", SureEndImage);
		// __eq and __tostring are Lua metamethods, so == and tostring() on a wrapped instance are
		// routed to op_Equality and Lua_ToString.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// Each RegVar pairs a field name with a getter and a setter: reading obj.moveImage in Lua
		// calls get_moveImage, and assigning to it calls set_moveImage.
		L.RegVar("moveImage", get_moveImage, set_moveImage);
		L.RegVar("spriteArr", get_spriteArr, set_spriteArr);
		L.RegVar("shouldMoveTime", get_shouldMoveTime, set_shouldMoveTime);
		L.RegVar("materials", get_materials, set_materials);
		L.RegVar("effTrans", get_effTrans, set_effTrans);
		L.RegVar("effGameObjects", get_effGameObjects, set_effGameObjects);
		L.RegVar("startTime", get_startTime, set_startTime);
		L.RegVar("stopNeedTime", get_stopNeedTime, set_stopNeedTime);
		L.RegVar("speed", get_speed, set_speed);
		L.RegVar("isCanMove", get_isCanMove, set_isCanMove);
		L.RegVar("firstImage", get_firstImage, set_firstImage);
		L.RegVar("secondImage", get_secondImage, set_secondImage);
		L.RegVar("lineCanMove", get_lineCanMove, set_lineCanMove);
		L.RegVar("stopTime", get_stopTime, set_stopTime);
		L.RegVar("stopMoveDistance", get_stopMoveDistance, set_stopMoveDistance);
		L.RegVar("endImage", get_endImage, set_endImage);
		// allOverCb holds a LuaFunction rather than plain data, so Lua stores a callback on the
		// component through the same field mechanism as the arrays and numbers.
		L.RegVar("allOverCb", get_allOverCb, set_allOverCb);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method so it can be handed to native Lua as a function
	/// pointer when code is compiled ahead of time.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StartMove(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is expected, namely the instance itself as in obj:StartMove();
			// a call with any other argument count is rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a BY_SlotMachine before the cast, so a wrong
			// receiver fails here rather than inside StartMove.
			BY_SlotMachine obj = (BY_SlotMachine)LuaInterface.ToLua.CheckObject(L, 1, typeof(BY_SlotMachine));
			obj.StartMove();
			// Zero tells Lua the call produced no return values.
			return 0;
		}
		catch (System.Exception e)
		{
			// Any exception, whether from the argument checks or from StartMove itself, is
			// converted into a Lua error instead of unwinding through native Lua frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SureEndImage(System.IntPtr L)
	{
		try
		{
			// Three slots are required: the instance, a table of integers and a boolean, as in
			// obj:SureEndImage({2, 0, 5}, true).
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			BY_SlotMachine obj = (BY_SlotMachine)LuaInterface.ToLua.CheckObject(L, 1, typeof(BY_SlotMachine));
			// The Lua table in slot 2 is converted into an int array before the call.
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.SureEndImage(arg0, arg1);
			// Nothing is pushed back, so the call yields no values in Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Lua invokes __eq with the two compared values, so exactly two slots are read.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object; a non-Unity operand throws
			// InvalidCastException, which the catch block reports as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses Unity's overloaded equality operator, so a destroyed component compares
			// equal to null even while its C# reference still exists.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One boolean was pushed, so one result is returned.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_ToString(System.IntPtr L)
	{
		// Unlike the other callbacks this one has no try block; it handles an empty slot 1 by
		// pushing nil instead of raising an error.
		object obj = LuaInterface.ToLua.ToObject(L, 1);

		if (obj != null)
		{
			LuaInterface.LuaDLL.lua_pushstring(L, obj.ToString());
		}
		else
		{
			LuaInterface.LuaDLL.lua_pushnil(L);
		}

		// Both branches push exactly one value, which is what the returned 1 reports.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_moveImage(System.IntPtr L)
	{
		// o is declared outside the try so the catch block can tell whether slot 1 produced an
		// object at all.
		object o = null;

		try
		{
			// ToObject does not check the type; an object of the wrong type fails at the cast on
			// the next line.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A null o casts without error and then fails on the field read, which sends the catch
			// block down its nil-value branch.
			BY_SlotMachine obj = (BY_SlotMachine)o;
			UnityEngine.GameObject[] ret = obj.moveImage;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// Trace: with nil in slot 1, o stays null, the field read throws
			// NullReferenceException, and Lua sees "attempt to index moveImage on a nil value";
			// with a real object the exception's own message is passed on.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index moveImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_spriteArr(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// The Sprite array is pushed in one step, so Lua receives the whole array, not a
			// single element.
			UnityEngine.Sprite[] ret = obj.spriteArr;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index spriteArr on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_shouldMoveTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// The float array is pushed as one value in the same way as the object arrays.
			float[] ret = obj.shouldMoveTime;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index shouldMoveTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_materials(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// Material array read, following the same null and cast rules as get_moveImage.
			UnityEngine.Material[] ret = obj.materials;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index materials on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_effTrans(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// Transform array read; an empty slot 1 yields the effTrans nil-value message.
			UnityEngine.Transform[] ret = obj.effTrans;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index effTrans on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_effGameObjects(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// GameObject array read; same error path as get_moveImage.
			UnityEngine.GameObject[] ret = obj.effGameObjects;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index effGameObjects on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_startTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			float ret = obj.startTime;
			// A scalar float is pushed as a Lua number, widened to double, so a stored 0.1f reads
			// in Lua as about 0.10000000149.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index startTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_stopNeedTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			float ret = obj.stopNeedTime;
			// Pushed as a Lua number, with the same float-to-double widening as startTime.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index stopNeedTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_speed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			float ret = obj.speed;
			// speed is a single float, widened to double for Lua like the other scalar getters.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index speed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isCanMove(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			bool ret = obj.isCanMove;
			// A bool is pushed as a Lua boolean, so Lua sees true or false rather than a number.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index isCanMove on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_firstImage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// Transform array read; same pattern as effTrans.
			UnityEngine.Transform[] ret = obj.firstImage;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index firstImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_secondImage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// Transform array read, with the secondImage name in the nil-value message.
			UnityEngine.Transform[] ret = obj.secondImage;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index secondImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lineCanMove(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// The bool array is pushed as one value; a single entry cannot be read without
			// fetching the whole array.
			bool[] ret = obj.lineCanMove;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index lineCanMove on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_stopTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// float array read; same handling as shouldMoveTime.
			float[] ret = obj.stopTime;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index stopTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_stopMoveDistance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// float array read; same handling as shouldMoveTime.
			float[] ret = obj.stopMoveDistance;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index stopMoveDistance on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_endImage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// int array read; this is the same field type that SureEndImage receives as its first
			// argument.
			int[] ret = obj.endImage;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index endImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_allOverCb(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// The stored LuaFunction reference is pushed back so Lua can inspect or call the
			// callback it set earlier.
			LuaInterface.LuaFunction ret = obj.allOverCb;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index allOverCb on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_moveImage(System.IntPtr L)
	{
		// Setters read the instance from slot 1 and the new value from slot 2, and leave the
		// target field unchanged if either step throws.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// Slot 2 must convert to GameObject[]; the field is replaced as a whole, so a single
			// element cannot be assigned through this setter.
			UnityEngine.GameObject[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.moveImage = arg0;
			// Setters push nothing and return 0.
			return 0;
		}
		catch (System.Exception e)
		{
			// The same rule as in the getters applies: the nil-value message is used only when
			// slot 1 gave no object.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index moveImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_spriteArr(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// Slot 2 must convert to Sprite[]; a table of other types fails the check and raises a
			// Lua error.
			UnityEngine.Sprite[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Sprite>(L, 2);
			obj.spriteArr = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index spriteArr on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_shouldMoveTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// Lua numbers in the table are converted into a float array.
			float[] arg0 = LuaInterface.ToLua.CheckNumberArray<float>(L, 2);
			obj.shouldMoveTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index shouldMoveTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_materials(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// Material array conversion, with errors reported by the same catch pattern.
			UnityEngine.Material[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Material>(L, 2);
			obj.materials = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index materials on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_effTrans(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// Transform array conversion; the old array is replaced, not merged.
			UnityEngine.Transform[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Transform>(L, 2);
			obj.effTrans = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index effTrans on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_effGameObjects(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// GameObject array conversion, as in set_moveImage.
			UnityEngine.GameObject[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.effGameObjects = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index effGameObjects on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_startTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// The Lua number arrives as a double and is narrowed to float, so precision beyond
			// about seven significant digits is lost, for example 1.23456789 is stored as roughly
			// 1.2345679.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.startTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index startTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_stopNeedTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// Same double-to-float narrowing as set_startTime.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.stopNeedTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index stopNeedTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_speed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// Same double-to-float narrowing; a non-number in slot 2 is rejected before the field
			// is touched.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.speed = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index speed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_isCanMove(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// Slot 2 must be a Lua boolean.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isCanMove = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index isCanMove on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_firstImage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// Transform array conversion; the whole field is replaced.
			UnityEngine.Transform[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Transform>(L, 2);
			obj.firstImage = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index firstImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_secondImage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// Transform array conversion, mirroring set_firstImage.
			UnityEngine.Transform[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Transform>(L, 2);
			obj.secondImage = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index secondImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lineCanMove(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// Booleans use CheckBoolArray, a separate conversion from the generic number-array
			// check used for the float and int fields.
			bool[] arg0 = LuaInterface.ToLua.CheckBoolArray(L, 2);
			obj.lineCanMove = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index lineCanMove on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_stopTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// float array conversion, as in set_shouldMoveTime.
			float[] arg0 = LuaInterface.ToLua.CheckNumberArray<float>(L, 2);
			obj.stopTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index stopTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_stopMoveDistance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// float array conversion, as in set_shouldMoveTime.
			float[] arg0 = LuaInterface.ToLua.CheckNumberArray<float>(L, 2);
			obj.stopMoveDistance = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index stopMoveDistance on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_endImage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// Lua numbers in the table are converted to an int array, the same conversion
			// SureEndImage applies to its first argument.
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			obj.endImage = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index endImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_allOverCb(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BY_SlotMachine obj = (BY_SlotMachine)o;
			// Slot 2 must be a Lua function; the LuaFunction reference is stored in the field.
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.allOverCb = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// Failures here, such as slot 2 not holding a function, surface as Lua errors carrying
			// the exception's message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index allOverCb on a nil value");
		}
	}
}
