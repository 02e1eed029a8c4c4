/*
 * Exposes the BELBENEX_RichText component to Lua scripts through the ToLua binding layer, under
 * the Lua class name HP_RichText. Register builds the class table and attaches every static
 * callback below as a method, a metamethod or a property accessor. After that, each Lua call or
 * field access on such an object lands in one of these callbacks with the raw Lua state handle. A
 * callback reads self from stack slot 1 and any argument from slot 2, forwards to the component,
 * pushes any result and returns how many values it pushed. Every callback except Lua_ToString
 * catches exceptions and passes them to toluaL_exception.
 */
using HP_RichText = BELBENEX_RichText;
using HP_RichTextDelegateUtil = BELBENEX_RichTextDelegateUtil;
/// <summary>
/// Only Register is public. ToLua reaches the other members through the LuaCSFunction delegates
/// that Register stores, so renaming one means also changing the line in Register that names it.
/// </summary>
public class HP_RichTextWrap
{
	/// <summary>
	/// Must run while the Lua state is being set up, before any script touches HP_RichText. Every
	/// RegFunction and RegVar call between BeginClass and EndClass attaches to the class opened
	/// here, so new members must be added inside that bracket.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Uses the alias as the Lua-visible name and declares UnityEngine.MonoBehaviour as the
		// base type. Members not listed here are therefore left to whatever binding exists for
		// that base.
		L.BeginClass(typeof(HP_RichText), typeof(UnityEngine.MonoBehaviour), "HP_RichText");
		// Each entry pairs the Lua name with a static callback. Lua code calls these with colon
		// syntax, obj:Name(...), so that self arrives in stack slot 1.
		L.RegFunction("CalculateLayoutInputHorizontal", new LuaInterface.LuaCSFunction(CalculateLayoutInputHorizontal));
		L.RegFunction("CalculateLayoutInputVertical", new LuaInterface.LuaCSFunction(CalculateLayoutInputVertical));
		L.RegFunction("OnPointerClick", new LuaInterface.LuaCSFunction(OnPointerClick));
		L.RegFunction("OnPointerDown", new LuaInterface.LuaCSFunction(OnPointerDown));
		L.RegFunction("OnPointerUp", new LuaInterface.LuaCSFunction(OnPointerUp));
		L.RegFunction("OnBeginDrag", new LuaInterface.LuaCSFunction(OnBeginDrag));
		L.RegFunction("OnEndDrag", new LuaInterface.LuaCSFunction(OnEndDrag));
		// __eq is the Lua equality metamethod, so a == b between two such userdata is routed to
		// op_Equality instead of plain Lua identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		// __tostring serves tostring(obj) and print(obj) in Lua.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(Lua_ToString));
		// RegVar takes a getter and a setter. Reading obj.onLinkClick in Lua runs get_onLinkClick,
		// and assigning to it runs set_onLinkClick.
		L.RegVar("onLinkClick", new LuaInterface.LuaCSFunction(get_onLinkClick), new LuaInterface.LuaCSFunction(set_onLinkClick));
		L.RegVar("color", new LuaInterface.LuaCSFunction(get_color), new LuaInterface.LuaCSFunction(set_color));
		L.RegVar("text", new LuaInterface.LuaCSFunction(get_text), new LuaInterface.LuaCSFunction(set_text));
		L.RegVar("font", new LuaInterface.LuaCSFunction(get_font), new LuaInterface.LuaCSFunction(set_font));
		L.RegVar("fontSize", new LuaInterface.LuaCSFunction(get_fontSize), new LuaInterface.LuaCSFunction(set_fontSize));
		// The Lua field keeps the spelling lineHeght, matching the component member, so scripts
		// must use that exact spelling.
		L.RegVar("lineHeght", new LuaInterface.LuaCSFunction(get_lineHeght), new LuaInterface.LuaCSFunction(set_lineHeght));
		L.RegVar("lineSpacing", new LuaInterface.LuaCSFunction(get_lineSpacing), new LuaInterface.LuaCSFunction(set_lineSpacing));
		L.RegVar("offCharX", new LuaInterface.LuaCSFunction(get_offCharX), new LuaInterface.LuaCSFunction(set_offCharX));
		L.RegVar("maxChars", new LuaInterface.LuaCSFunction(get_maxChars), new LuaInterface.LuaCSFunction(set_maxChars));
		L.RegVar("isAutoAdaptiveWidthHeight", new LuaInterface.LuaCSFunction(get_isAutoAdaptiveWidthHeight), new LuaInterface.LuaCSFunction(set_isAutoAdaptiveWidthHeight));
		L.RegVar("isCustomWidthToNewLine", new LuaInterface.LuaCSFunction(get_isCustomWidthToNewLine), new LuaInterface.LuaCSFunction(set_isCustomWidthToNewLine));
		L.RegVar("customWidthToNewLine", new LuaInterface.LuaCSFunction(get_customWidthToNewLine), new LuaInterface.LuaCSFunction(set_customWidthToNewLine));
		L.RegVar("isNeedOutLine", new LuaInterface.LuaCSFunction(get_isNeedOutLine), new LuaInterface.LuaCSFunction(set_isNeedOutLine));
		L.RegVar("outLineColor", new LuaInterface.LuaCSFunction(get_outLineColor), new LuaInterface.LuaCSFunction(set_outLineColor));
		L.RegVar("horizontalOverflow", new LuaInterface.LuaCSFunction(get_horizontalOverflow), new LuaInterface.LuaCSFunction(set_horizontalOverflow));
		L.RegVar("verticalOverflow", new LuaInterface.LuaCSFunction(get_verticalOverflow), new LuaInterface.LuaCSFunction(set_verticalOverflow));
		L.RegVar("enableRichText", new LuaInterface.LuaCSFunction(get_enableRichText), new LuaInterface.LuaCSFunction(set_enableRichText));
		L.RegVar("alignment", new LuaInterface.LuaCSFunction(get_alignment), new LuaInterface.LuaCSFunction(set_alignment));
		// A null setter makes this field read-only from Lua. The same holds for the layout values
		// registered up to preferredWidth.
		L.RegVar("mainTexture", new LuaInterface.LuaCSFunction(get_mainTexture), null);
		L.RegVar("flexibleHeight", new LuaInterface.LuaCSFunction(get_flexibleHeight), null);
		L.RegVar("flexibleWidth", new LuaInterface.LuaCSFunction(get_flexibleWidth), null);
		L.RegVar("layoutPriority", new LuaInterface.LuaCSFunction(get_layoutPriority), null);
		L.RegVar("minHeight", new LuaInterface.LuaCSFunction(get_minHeight), null);
		L.RegVar("minWidth", new LuaInterface.LuaCSFunction(get_minWidth), null);
		L.RegVar("preferredHeight", new LuaInterface.LuaCSFunction(get_preferredHeight), null);
		L.RegVar("preferredWidth", new LuaInterface.LuaCSFunction(get_preferredWidth), null);
		// Closes the class table opened by BeginClass. Registrations placed after this line would
		// not attach to HP_RichText.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a native-callable entry point for the LuaCSFunction
	/// delegate type, which ahead-of-time compiled Unity builds need before native Lua can invoke a
	/// managed static method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CalculateLayoutInputHorizontal(System.IntPtr L)
	{
		// Holds the count of values left on the Lua stack for the caller. It is 0 on success and
		// toluaL_exception's return on failure.
		int result;
		try
		{
			// Requires exactly one argument, the self object. obj:CalculateLayoutInputHorizontal()
			// passes one and succeeds, while obj.CalculateLayoutInputHorizontal() passes zero and
			// fails here before the component is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds an HP_RichText and raises an error otherwise.
			// Method callbacks use it, whereas the property accessors below use the looser
			// ToObject.
			HP_RichText obj = (HP_RichText)LuaInterface.ToLua.CheckObject(L, 1, typeof(HP_RichText));
			obj.CalculateLayoutInputHorizontal();
			// Zero return values: the call is made only for its effect on the component.
			result = 0;
		}
		catch (System.Exception e)
		{
			// A null message lets toluaL_exception report the exception as it stands. The property
			// accessors instead pass their own text.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CalculateLayoutInputVertical(System.IntPtr L)
	{
		int result;
		try
		{
			// Same shape as the horizontal callback: one argument (self), no return values.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HP_RichText obj = (HP_RichText)LuaInterface.ToLua.CheckObject(L, 1, typeof(HP_RichText));
			obj.CalculateLayoutInputVertical();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerClick(System.IntPtr L)
	{
		int result;
		try
		{
			// Two arguments: self and the event data. This pointer callback and the four that
			// follow all share this count and this order.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			HP_RichText obj = (HP_RichText)LuaInterface.ToLua.CheckObject(L, 1, typeof(HP_RichText));
			// Slot 2 must hold a UnityEngine.EventSystems.PointerEventData, or CheckObject raises
			// before OnPointerClick runs.
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			// Forwards the Lua-supplied event data to the component, so Lua code can simulate or
			// relay a click on it.
			obj.OnPointerClick(arg0);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerDown(System.IntPtr L)
	{
		int result;
		try
		{
			// Same two-argument shape as OnPointerClick, forwarding to the component's press
			// handler.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			HP_RichText obj = (HP_RichText)LuaInterface.ToLua.CheckObject(L, 1, typeof(HP_RichText));
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnPointerDown(arg0);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerUp(System.IntPtr L)
	{
		int result;
		try
		{
			// Same two-argument shape, forwarding to the release handler.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			HP_RichText obj = (HP_RichText)LuaInterface.ToLua.CheckObject(L, 1, typeof(HP_RichText));
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnPointerUp(arg0);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnBeginDrag(System.IntPtr L)
	{
		int result;
		try
		{
			// Same two-argument shape, forwarding to the drag-start handler.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			HP_RichText obj = (HP_RichText)LuaInterface.ToLua.CheckObject(L, 1, typeof(HP_RichText));
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnBeginDrag(arg0);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnEndDrag(System.IntPtr L)
	{
		int result;
		try
		{
			// Same two-argument shape, forwarding to the drag-end handler.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			HP_RichText obj = (HP_RichText)LuaInterface.ToLua.CheckObject(L, 1, typeof(HP_RichText));
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnEndDrag(arg0);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			// Lua passes both operands of == to __eq, so the count is always two when it is
			// reached through the metamethod.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject, not CheckObject, so an operand of any managed type gets as far as the
			// cast. A non-Unity object then throws InvalidCastException, which the catch below
			// reports.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Because both operands are typed as UnityEngine.Object, this uses Unity's overloaded
			// == operator rather than plain reference comparison.
			bool o = arg0 == arg1;
			// The comparison result is pushed as a Lua boolean, and the single pushed value is why
			// result is 1.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_ToString(System.IntPtr L)
	{
		// Reads slot 1 without a count or type check. Any managed object, not only HP_RichText, is
		// accepted and printed with its own ToString.
		object obj = LuaInterface.ToLua.ToObject(L, 1);
		if (obj != null)
		{
			LuaInterface.LuaDLL.lua_pushstring(L, obj.ToString());
		}
		else
		{
			// If slot 1 does not resolve to an object, nil is returned instead of a string, so
			// tostring on such a value yields nil rather than raising.
			LuaInterface.LuaDLL.lua_pushnil(L);
		}
		// Both branches push exactly one value.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onLinkClick(System.IntPtr L)
	{
		// Declared outside the try so the catch can tell whether slot 1 resolved to an object at
		// all and pick the error text.
		object obj = null;
		int result;
		try
		{
			// Property getters receive self in slot 1 from Lua's index lookup and are not checked
			// for argument count.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// A null obj passes this cast, and the NullReferenceException comes from the member
			// read on the next line. A wrong type fails here with InvalidCastException.
			HP_RichText self = (HP_RichText)obj;
			// Returns the delegate currently stored on the component, which may be one that
			// set_onLinkClick built from a Lua function.
			HP_RichTextDelegateUtil.StringDelegate ret = self.onLinkClick;
			LuaInterface.ToLua.Push(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			// Worked case: on nil.onLinkClick, obj stays null, the read throws, and Lua sees
			// "attempt to index onLinkClick on a nil value". When obj is non-null, the exception's
			// own message is reported instead. Every accessor below uses the same rule with its
			// own field name.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index onLinkClick on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_color(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			UnityEngine.Color ret = self.color;
			// UnityEngine.Color goes through the generic ToLua Push overload for that type, which
			// set_color pairs with ToColor.
			LuaInterface.ToLua.Push(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index color on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_text(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			string ret = self.text;
			// The component string is pushed as a Lua string, which set_text reads back with
			// CheckString.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index text on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_font(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			UnityEngine.Font ret = self.font;
			// Font is a UnityEngine.Object, pushed as userdata that set_font reads back with
			// CheckUnityObject.
			LuaInterface.ToLua.Push(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index font on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fontSize(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			int ret = self.fontSize;
			// Pushed as a Lua integer. set_fontSize reads it back as a number and truncates it.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index fontSize on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lineHeght(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			float ret = self.lineHeght;
			// A float widens to the Lua number type without loss, so a value read here and written
			// back through set_lineHeght is unchanged.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index lineHeght on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lineSpacing(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			float ret = self.lineSpacing;
			// Same float-to-number path as lineHeght.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index lineSpacing on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_offCharX(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			float ret = self.offCharX;
			// Same float-to-number path. offCharX is written back through set_offCharX by casting
			// from double to float.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index offCharX on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxChars(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			int ret = self.maxChars;
			// Pushed as an integer, and set_maxChars truncates fractional numbers on the way back.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index maxChars on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isAutoAdaptiveWidthHeight(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			bool ret = self.isAutoAdaptiveWidthHeight;
			// Boolean fields are pushed as Lua booleans and read back with luaL_checkboolean in
			// their setters.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index isAutoAdaptiveWidthHeight on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isCustomWidthToNewLine(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			bool ret = self.isCustomWidthToNewLine;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index isCustomWidthToNewLine on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_customWidthToNewLine(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// Read independently of isCustomWidthToNewLine. The two are separate fields from Lua's
			// point of view and can be set in either order.
			float ret = self.customWidthToNewLine;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index customWidthToNewLine on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isNeedOutLine(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			bool ret = self.isNeedOutLine;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index isNeedOutLine on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_outLineColor(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			UnityEngine.Color32 ret = self.outLineColor;
			// Color32 uses PushValue here and CheckObject in its setter, which differs from the
			// Push and ToColor pair used for color.
			LuaInterface.ToLua.PushValue(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index outLineColor on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_horizontalOverflow(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			UnityEngine.HorizontalWrapMode ret = self.horizontalOverflow;
			// The enum value goes through ToLua's Push. The matching setter expects an object of
			// the same enum type back in slot 2.
			LuaInterface.ToLua.Push(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index horizontalOverflow on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_verticalOverflow(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			UnityEngine.VerticalWrapMode ret = self.verticalOverflow;
			// Same enum path as horizontalOverflow, for VerticalWrapMode.
			LuaInterface.ToLua.Push(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index verticalOverflow on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_enableRichText(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			bool ret = self.enableRichText;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index enableRichText on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_alignment(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			UnityEngine.TextAnchor ret = self.alignment;
			// Same enum path, for TextAnchor.
			LuaInterface.ToLua.Push(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index alignment on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mainTexture(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// Read-only from Lua, since Register passes null as its setter.
			UnityEngine.Texture ret = self.mainTexture;
			LuaInterface.ToLua.Push(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index mainTexture on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_flexibleHeight(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// This and the other layout values that follow are read-only floats or ints, pushed as
			// Lua numbers. Lua can read them but cannot assign them.
			float ret = self.flexibleHeight;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index flexibleHeight on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_flexibleWidth(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			float ret = self.flexibleWidth;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index flexibleWidth on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_layoutPriority(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			int ret = self.layoutPriority;
			// layoutPriority is an int, so it uses lua_pushinteger, while its neighbouring layout
			// values use lua_pushnumber.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index layoutPriority on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_minHeight(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			float ret = self.minHeight;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index minHeight on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_minWidth(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			float ret = self.minWidth;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index minWidth on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_preferredHeight(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			float ret = self.preferredHeight;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index preferredHeight on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_preferredWidth(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			float ret = self.preferredWidth;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index preferredWidth on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onLinkClick(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The setter is invoked with self in slot 1 and the assigned value in slot 2.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// Starts as null and is replaced in both branches. If either branch throws, the catch
			// runs and the component's field is left untouched.
			HP_RichTextDelegateUtil.StringDelegate arg0 = null;
			LuaInterface.LuaTypes lt = LuaInterface.LuaDLL.lua_type(L, 2);
			// Branches on the Lua type of the assigned value: a plain Lua function is wrapped, and
			// anything else must already be a delegate of the target type.
			if (lt != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				// Covers the case where Lua passes back a managed StringDelegate, for example one
				// read earlier through get_onLinkClick.
				arg0 = (HP_RichTextDelegateUtil.StringDelegate)LuaInterface.ToLua.CheckObject(L, 2, typeof(HP_RichTextDelegateUtil.StringDelegate));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				// DelegateFactory builds a managed StringDelegate that calls the Lua function.
				// This is how a Lua callback becomes the component's link-click handler.
				arg0 = DelegateFactory.CreateDelegate(typeof(HP_RichTextDelegateUtil.StringDelegate), func) as HP_RichTextDelegateUtil.StringDelegate;
			}
			// A plain assignment, not a combination, so this replaces any handler already stored.
			self.onLinkClick = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index onLinkClick on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_color(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// Converts slot 2 with ToColor, the counterpart of the Push used in get_color.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			self.color = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index color on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_text(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// CheckString raises if slot 2 cannot be read as a string, so the text is not assigned
			// from a non-string value.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			self.text = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index text on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_font(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// CheckUnityObject requires slot 2 to hold a UnityEngine.Font before the component's
			// font is replaced.
			UnityEngine.Font arg0 = (UnityEngine.Font)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Font));
			self.font = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index font on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fontSize(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// The Lua number is cast from double to int, which truncates toward zero: 12.7 becomes
			// 12 and -3.9 becomes -3. A number outside the int range gives an unspecified value
			// under C#'s unchecked conversion rules.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			self.fontSize = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index fontSize on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lineHeght(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// The double is narrowed to float, so 0.1 is stored as the nearest float rather than
			// exactly.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			self.lineHeght = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index lineHeght on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lineSpacing(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// Same double-to-float narrowing as lineHeght.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			self.lineSpacing = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index lineSpacing on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_offCharX(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// Same double-to-float narrowing.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			self.offCharX = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index offCharX on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_maxChars(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// Same truncating cast as fontSize: a Lua value of 99.9 stores 99.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			self.maxChars = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index maxChars on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_isAutoAdaptiveWidthHeight(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// luaL_checkboolean reads slot 2 as a boolean, as the getter's lua_pushboolean writes
			// it.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			self.isAutoAdaptiveWidthHeight = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index isAutoAdaptiveWidthHeight on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_isCustomWidthToNewLine(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// This flag and customWidthToNewLine are written by separate calls, so Lua code that
			// sets both issues two assignments.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			self.isCustomWidthToNewLine = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index isCustomWidthToNewLine on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_customWidthToNewLine(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// Same double-to-float narrowing as the other float setters.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			self.customWidthToNewLine = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index customWidthToNewLine on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_isNeedOutLine(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// Same boolean read as the other flag setters.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			self.isNeedOutLine = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index isNeedOutLine on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_outLineColor(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// CheckObject returns the boxed Color32 that get_outLineColor's PushValue produced,
			// and the cast unboxes it to the struct.
			UnityEngine.Color32 arg0 = (UnityEngine.Color32)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Color32));
			self.outLineColor = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index outLineColor on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_horizontalOverflow(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// CheckObject returns a boxed HorizontalWrapMode. Unboxing it to int (its underlying
			// type) and casting back to the enum yields the same value.
			UnityEngine.HorizontalWrapMode arg0 = (UnityEngine.HorizontalWrapMode)(int)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.HorizontalWrapMode));
			self.horizontalOverflow = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index horizontalOverflow on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_verticalOverflow(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// Same unbox-and-cast path as horizontalOverflow, for VerticalWrapMode.
			UnityEngine.VerticalWrapMode arg0 = (UnityEngine.VerticalWrapMode)(int)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.VerticalWrapMode));
			self.verticalOverflow = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index verticalOverflow on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_enableRichText(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// Same boolean read as the other flag setters.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			self.enableRichText = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index enableRichText on a nil value"));
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_alignment(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HP_RichText self = (HP_RichText)obj;
			// Same unbox-and-cast path, for TextAnchor.
			UnityEngine.TextAnchor arg0 = (UnityEngine.TextAnchor)(int)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.TextAnchor));
			self.alignment = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : ("attempt to index alignment on a nil value"));
		}
		return result;
	}
}
