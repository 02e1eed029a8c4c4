/// <summary>
/// Lua binding for BELBENEX_RichText. Each callback reads its arguments from the Lua stack and
/// returns how many values it pushed. Any exception becomes a Lua error through toluaL_exception.
/// </summary>
public class BELBENEX_RichTextWrap
{
	/// <summary>
	/// Register builds the Lua class table for BELBENEX_RichText. BeginClass opens the class and
	/// EndClass closes it, so every RegFunction and RegVar call has to stay between the two.
	/// Passing MonoBehaviour as the base type lets ToLua find members not registered here, such as
	/// gameObject or enabled, through the base class binding.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(BELBENEX_RichText), typeof(UnityEngine.MonoBehaviour));
		// Lua names match the C# method names. Scripts call these with colon syntax, as in
		// rt:OnPointerClick(ev), so the instance arrives as argument 1 and each callback counts it
		// in CheckArgsCount.
		L.RegFunction("CalculateLayoutInputHorizontal", CalculateLayoutInputHorizontal);
		L.RegFunction("CalculateLayoutInputVertical", CalculateLayoutInputVertical);
		L.RegFunction("OnPointerClick", OnPointerClick);
		L.RegFunction("OnPointerDown", OnPointerDown);
		L.RegFunction("OnPointerUp", OnPointerUp);
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnEndDrag", OnEndDrag);
		// __eq and __tostring are Lua metamethod keys. Comparing two of these userdata with ==
		// runs op_Equality, and tostring(rt) runs Lua_ToString.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter. Reading rt.text calls
		// get_text with the instance at index 1. Writing rt.text = s calls set_text with the
		// instance at index 1 and the new value at index 2.
		L.RegVar("onLinkClick", get_onLinkClick, set_onLinkClick);
		L.RegVar("color", get_color, set_color);
		L.RegVar("text", get_text, set_text);
		L.RegVar("font", get_font, set_font);
		L.RegVar("fontSize", get_fontSize, set_fontSize);
		// The Lua key must match the C# member name exactly, so renaming lineHeght in
		// BELBENEX_RichText breaks every script that uses it.
		L.RegVar("lineHeght", get_lineHeght, set_lineHeght);
		L.RegVar("lineSpacing", get_lineSpacing, set_lineSpacing);
		L.RegVar("offCharX", get_offCharX, set_offCharX);
		L.RegVar("maxChars", get_maxChars, set_maxChars);
		L.RegVar("isAutoAdaptiveWidthHeight", get_isAutoAdaptiveWidthHeight, set_isAutoAdaptiveWidthHeight);
		L.RegVar("isCustomWidthToNewLine", get_isCustomWidthToNewLine, set_isCustomWidthToNewLine);
		L.RegVar("customWidthToNewLine", get_customWidthToNewLine, set_customWidthToNewLine);
		L.RegVar("isNeedOutLine", get_isNeedOutLine, set_isNeedOutLine);
		L.RegVar("outLineColor", get_outLineColor, set_outLineColor);
		L.RegVar("horizontalOverflow", get_horizontalOverflow, set_horizontalOverflow);
		L.RegVar("verticalOverflow", get_verticalOverflow, set_verticalOverflow);
		L.RegVar("enableRichText", get_enableRichText, set_enableRichText);
		L.RegVar("alignment", get_alignment, set_alignment);
		// A null setter makes the field read-only from Lua. Assigning to mainTexture or to any of
		// the layout values below raises an error and leaves the component unchanged.
		L.RegVar("mainTexture", get_mainTexture, null);
		L.RegVar("flexibleHeight", get_flexibleHeight, null);
		L.RegVar("flexibleWidth", get_flexibleWidth, null);
		L.RegVar("layoutPriority", get_layoutPriority, null);
		L.RegVar("minHeight", get_minHeight, null);
		L.RegVar("minWidth", get_minWidth, null);
		L.RegVar("preferredHeight", get_preferredHeight, null);
		L.RegVar("preferredWidth", get_preferredWidth, null);
		L.EndClass();
	}

	
	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua code. Ahead-of-time
	/// platforms such as IL2CPP need this for the function pointer handed to Lua to work. Every
	/// callback below carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CalculateLayoutInputHorizontal(System.IntPtr L)
	{
		try
		{
			// The count of 1 is the instance alone. The colon call
			// rt:CalculateLayoutInputHorizontal() passes it, but
			// rt.CalculateLayoutInputHorizontal() passes nothing and fails here before any cast.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if argument 1 is missing or is not a
			// BELBENEX_RichText. In that case the method is never called.
			BELBENEX_RichText obj = (BELBENEX_RichText)LuaInterface.ToLua.CheckObject(L, 1, typeof(BELBENEX_RichText));
			obj.CalculateLayoutInputHorizontal();
			// Returning 0 tells Lua the call produced no results. The getters further down return
			// 1 after pushing exactly one value.
			return 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the caught C# exception into a Lua error that carries its
			// message. A failure inside the component therefore surfaces in the calling script
			// rather than as a managed exception crossing into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	
	/// <summary>
	/// This follows the same one-argument pattern as the horizontal pass. Neither wrapper calls the
	/// other, so a script that wants both passes must call each one itself.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CalculateLayoutInputVertical(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)LuaInterface.ToLua.CheckObject(L, 1, typeof(BELBENEX_RichText));
			obj.CalculateLayoutInputVertical();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	
	/// <summary>
	/// The method forwards a click to the component. Argument 1 is the component and argument 2 is
	/// the event data.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPointerClick(System.IntPtr L)
	{
		try
		{
			// Two arguments are required, the instance plus the event. A call that leaves out the
			// event fails the count check before either object is read.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			BELBENEX_RichText obj = (BELBENEX_RichText)LuaInterface.ToLua.CheckObject(L, 1, typeof(BELBENEX_RichText));
			// The event must already be a wrapped PointerEventData object. A plain Lua table with
			// position fields is not accepted by CheckObject.
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnPointerClick(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	
	/// <summary>
	/// The press handler uses the same two-argument pattern as OnPointerClick: the instance, then a
	/// PointerEventData.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPointerDown(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			BELBENEX_RichText obj = (BELBENEX_RichText)LuaInterface.ToLua.CheckObject(L, 1, typeof(BELBENEX_RichText));
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnPointerDown(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	
	/// <summary>
	/// The release handler also takes the instance and a PointerEventData. Calling it from Lua does
	/// not require that OnPointerDown was called first, because the wrapper checks only the
	/// argument types.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPointerUp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			BELBENEX_RichText obj = (BELBENEX_RichText)LuaInterface.ToLua.CheckObject(L, 1, typeof(BELBENEX_RichText));
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnPointerUp(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	
	/// <summary>
	/// The drag-start handler uses the same instance-plus-PointerEventData check as the pointer
	/// handlers above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnBeginDrag(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			BELBENEX_RichText obj = (BELBENEX_RichText)LuaInterface.ToLua.CheckObject(L, 1, typeof(BELBENEX_RichText));
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnBeginDrag(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	
	/// <summary>
	/// The drag-end handler uses the same two-argument pattern. Nothing here pairs it with an
	/// earlier OnBeginDrag call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnEndDrag(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			BELBENEX_RichText obj = (BELBENEX_RichText)LuaInterface.ToLua.CheckObject(L, 1, typeof(BELBENEX_RichText));
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnEndDrag(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This serves the __eq metamethod and pushes one boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, and Lua nil becomes null. A value that is not a
			// UnityEngine.Object makes this cast throw, and the catch reports it as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's overloaded ==, not plain reference
			// equality. A component whose native object has been destroyed therefore compares
			// equal to null.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_ToString(System.IntPtr L)
	{
		// This callback serves tostring(). A nil receiver gives null, and nil is pushed instead of
		// a string.
		object obj = LuaInterface.ToLua.ToObject(L, 1);
			
		if (obj != null)
		{
			LuaInterface.LuaDLL.lua_pushstring(L, obj.ToString());
		}
		else
		{
			LuaInterface.LuaDLL.lua_pushnil(L);
		}
		
		// Both branches push exactly one value, which matches the single return value declared
		// here.
		return 1;
	}

	/// <summary>
	/// Every getter reads its receiver from index 1 and pushes one value. o is declared outside the
	/// try so the catch can tell a nil receiver apart. In that case the cast of null succeeds,
	/// reading the member throws, and the error says "attempt to index onLinkClick on a nil value"
	/// instead of giving the raw exception text.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onLinkClick(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			// ToObject does not check the type. A receiver of another class passes this line, and
			// the cast below then throws InvalidCastException. Because o is not null, that error
			// keeps the exception's own message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			BELBENEX_RichTextDelegateUtil.StringDelegate ret = obj.onLinkClick;
			// The delegate is pushed as currently stored. It may be one that set_onLinkClick
			// created around a Lua function.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index onLinkClick on a nil value");
		}
	}

	/// <summary>
	/// The color getter pushes through the Color overload of ToLua.Push. This is the form that
	/// set_color reads back with ToColor.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_color(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			UnityEngine.Color ret = obj.color;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index color on a nil value");
		}
	}

	/// <summary>
	/// Text goes to Lua as a plain Lua string through lua_pushstring, not as a userdata.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_text(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			string ret = obj.text;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index text on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_font(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			UnityEngine.Font ret = obj.font;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index font on a nil value");
		}
	}

	/// <summary>
	/// The size is pushed as a Lua integer. The matching setter reads a general number and
	/// truncates it back to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fontSize(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			int ret = obj.fontSize;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index fontSize on a nil value");
		}
	}

	/// <summary>
	/// A float is pushed as a Lua number, which is a double. A value written through set_lineHeght
	/// is first narrowed to float. For example, assigning 1.1 stores 1.1f, and reading it back
	/// gives about 1.10000002384.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_lineHeght(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			float ret = obj.lineHeght;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index lineHeght on a nil value");
		}
	}

	/// <summary>
	/// This uses the same float-to-double path as lineHeght. Values written from Lua come back
	/// rounded to float precision.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_lineSpacing(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			float ret = obj.lineSpacing;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index lineSpacing on a nil value");
		}
	}

	/// <summary>
	/// This uses the same float path. A Lua number written through set_offCharX is narrowed to
	/// float before it is stored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_offCharX(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			float ret = obj.offCharX;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index offCharX on a nil value");
		}
	}

	/// <summary>
	/// The limit is pushed as an integer. The setter truncates any fraction, so writing 100.5 reads
	/// back as 100.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_maxChars(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			int ret = obj.maxChars;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index maxChars on a nil value");
		}
	}

	/// <summary>
	/// lua_pushboolean gives Lua a real true or false, not 0 or 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isAutoAdaptiveWidthHeight(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			bool ret = obj.isAutoAdaptiveWidthHeight;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index isAutoAdaptiveWidthHeight on a nil value");
		}
	}

	/// <summary>
	/// This pairs with customWidthToNewLine below. Each value is read and written on its own, and
	/// neither accessor here changes the other.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isCustomWidthToNewLine(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			bool ret = obj.isCustomWidthToNewLine;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index isCustomWidthToNewLine on a nil value");
		}
	}

	/// <summary>
	/// This uses the float path, so precision beyond float is lost on a round trip through
	/// set_customWidthToNewLine.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_customWidthToNewLine(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			float ret = obj.customWidthToNewLine;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index customWidthToNewLine on a nil value");
		}
	}

	/// <summary>
	/// The flag is pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isNeedOutLine(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			bool ret = obj.isNeedOutLine;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index isNeedOutLine on a nil value");
		}
	}

	/// <summary>
	/// Color32 is pushed with PushValue as a boxed value object. This is unlike color, which goes
	/// through the Color overload of Push. The value Lua gets here is the kind that CheckObject in
	/// set_outLineColor accepts.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_outLineColor(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			UnityEngine.Color32 ret = obj.outLineColor;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index outLineColor on a nil value");
		}
	}

	/// <summary>
	/// The enum is pushed through ToLua.Push. set_horizontalOverflow reads it back with
	/// CheckObject, which requires the HorizontalWrapMode type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_horizontalOverflow(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			UnityEngine.HorizontalWrapMode ret = obj.horizontalOverflow;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index horizontalOverflow on a nil value");
		}
	}

	/// <summary>
	/// This matches the horizontal case. The setter requires an object of type VerticalWrapMode.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_verticalOverflow(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			UnityEngine.VerticalWrapMode ret = obj.verticalOverflow;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index verticalOverflow on a nil value");
		}
	}

	/// <summary>
	/// The flag is pushed as a Lua boolean and read back by set_enableRichText with
	/// luaL_checkboolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enableRichText(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			bool ret = obj.enableRichText;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index enableRichText on a nil value");
		}
	}

	/// <summary>
	/// The TextAnchor enum is pushed through ToLua.Push, and set_alignment checks for the same enum
	/// type on the way back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_alignment(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			UnityEngine.TextAnchor ret = obj.alignment;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index alignment on a nil value");
		}
	}

	/// <summary>
	/// The texture is pushed as a Unity object. Register gives this field no setter, so Lua can
	/// only read it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mainTexture(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			UnityEngine.Texture ret = obj.mainTexture;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index mainTexture on a nil value");
		}
	}

	/// <summary>
	/// The layout values from here on are read-only in Lua, because Register passes null as their
	/// setter. Each getter just pushes the current property value as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_flexibleHeight(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			float ret = obj.flexibleHeight;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index flexibleHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_flexibleWidth(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			float ret = obj.flexibleWidth;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index flexibleWidth on a nil value");
		}
	}

	/// <summary>
	/// Unlike the other layout values, layoutPriority is an int and is pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_layoutPriority(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			int ret = obj.layoutPriority;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index layoutPriority on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_minHeight(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			float ret = obj.minHeight;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index minHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_minWidth(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			float ret = obj.minWidth;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index minWidth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_preferredHeight(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			float ret = obj.preferredHeight;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index preferredHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_preferredWidth(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			float ret = obj.preferredWidth;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index preferredWidth on a nil value");
		}
	}

	/// <summary>
	/// The setter accepts two kinds of value for argument 2: a Lua function, or an existing
	/// StringDelegate object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onLinkClick(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			BELBENEX_RichTextDelegateUtil.StringDelegate arg0 = null;
			// The type is checked before any conversion, so the branch below can choose between
			// wrapping a Lua function and unwrapping an existing delegate.
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);
			
			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 // For anything that is not a function, argument 2 must already be a
				 // StringDelegate object, for example one read back through get_onLinkClick.
				 arg0 = (BELBENEX_RichTextDelegateUtil.StringDelegate)LuaInterface.ToLua.CheckObject(L, 2, typeof(BELBENEX_RichTextDelegateUtil.StringDelegate));
			}
			else
			{
				// ToLuaFunction takes a reference to the Lua function. DelegateFactory then builds
				// a StringDelegate that calls it, and the as-cast leaves arg0 null if a different
				// delegate type comes back.
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(BELBENEX_RichTextDelegateUtil.StringDelegate), func) as BELBENEX_RichTextDelegateUtil.StringDelegate;
			}
			
			// This is a plain assignment rather than a += combine, so each write from Lua supplies
			// the whole handler in one value.
			obj.onLinkClick = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index onLinkClick on a nil value");
		}
	}

	/// <summary>
	/// set_color reads argument 2 with ToColor, the Lua Color form that get_color pushes. The check
	/// comes before the assignment, so a bad value leaves color unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_color(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.color = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index color on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_text(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			// The string is validated before the assignment, so a failed check leaves text
			// unchanged.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.text = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index text on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_font(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			// CheckUnityObject requires argument 2 to be a Font object, and the check happens
			// before the font is replaced.
			UnityEngine.Font arg0 = (UnityEngine.Font)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Font));
			obj.font = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index font on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fontSize(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			// The cast truncates toward zero. A Lua value of 12.9 sets fontSize to 12, and -3.7
			// sets it to -3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.fontSize = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index fontSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_lineHeght(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			// luaL_checknumber returns a double, and this cast narrows it to float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.lineHeght = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index lineHeght on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_lineSpacing(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			// The same narrowing applies here: the Lua double is cast to float before it is
			// stored.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.lineSpacing = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index lineSpacing on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_offCharX(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			// The offset is narrowed from a Lua double to float, the same as the other float
			// setters.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.offCharX = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index offCharX on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_maxChars(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			// Truncation works as it does for fontSize: 100.5 becomes 100 and 0.9 becomes 0.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.maxChars = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index maxChars on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isAutoAdaptiveWidthHeight(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			// luaL_checkboolean reads argument 2 as a boolean before anything is assigned.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isAutoAdaptiveWidthHeight = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index isAutoAdaptiveWidthHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isCustomWidthToNewLine(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			// The flag is checked as a boolean before it is assigned. The width value is stored
			// separately by set_customWidthToNewLine.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isCustomWidthToNewLine = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index isCustomWidthToNewLine on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_customWidthToNewLine(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			// The width is narrowed from a Lua double to float before it is stored.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.customWidthToNewLine = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index customWidthToNewLine on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isNeedOutLine(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			// The outline flag is checked as a boolean before it is assigned. The outline color is
			// set separately through set_outLineColor.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isNeedOutLine = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index isNeedOutLine on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_outLineColor(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			// The cast unboxes a Color32, so argument 2 must be a boxed Color32 value such as the
			// one get_outLineColor pushes. A Color taken from the color property is a different
			// type, and CheckObject does not accept it here.
			UnityEngine.Color32 arg0 = (UnityEngine.Color32)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Color32));
			obj.outLineColor = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index outLineColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_horizontalOverflow(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			// The cast from object unboxes the enum, so the argument must be an object of type
			// HorizontalWrapMode, like the value the getter pushes.
			UnityEngine.HorizontalWrapMode arg0 = (UnityEngine.HorizontalWrapMode)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.HorizontalWrapMode));
			obj.horizontalOverflow = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index horizontalOverflow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_verticalOverflow(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			// This requires an object of type VerticalWrapMode, checked before verticalOverflow is
			// assigned.
			UnityEngine.VerticalWrapMode arg0 = (UnityEngine.VerticalWrapMode)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.VerticalWrapMode));
			obj.verticalOverflow = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index verticalOverflow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_enableRichText(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			// luaL_checkboolean reads the flag as a boolean before enableRichText is assigned.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.enableRichText = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index enableRichText on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_alignment(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BELBENEX_RichText obj = (BELBENEX_RichText)o;
			// This requires an object of type TextAnchor, the same enum that get_alignment pushes.
			// The check comes before the assignment, so a bad value leaves alignment unchanged.
			UnityEngine.TextAnchor arg0 = (UnityEngine.TextAnchor)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.TextAnchor));
			obj.alignment = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index alignment on a nil value");
		}
	}
}
