/*
 * Exposes C# objects to Lua through ToLua in two ways: hand-written bindings for Transform, Button
 * and Component, and a `Cs` table whose `__index` registers any CLR type by name on first access.
 * Register must run first, since it stores the LuaState that BeginClass, RegFunction, RegVar and
 * RegisterClass all use. Each binding is a delegate wrapped in TryCatch. The delegate reads its
 * arguments from the shared TryCatch.L stack and returns values through Out. Reflected types route
 * every method, field and property through a few generic handlers that call InvokeMember with
 * arguments converted by LuaToParams.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.UI;
using LuaInterface;

public class ManualWrap
{
    /// <summary>
    /// Cached generic ToLua.CheckObjectArray, found on the first `[]` conversion and reused after
    /// that.
    /// </summary>
    private static MethodInfo CheckObjectArray = null;
    /// <summary>
    /// Converters for tagged Lua tables of the form {typeName, value}. When a converter runs, the
    /// value is on top of the stack and the type string is just below it. For example, {"int", 3.7}
    /// yields (int)3.7 = 3, and {"byte", 300} is narrowed by the byte cast.
    /// </summary>
    private static Dictionary<string,LuaToParamFunc> paramMap = new Dictionary<string,LuaToParamFunc>() {
        { "int", L => (int)LuaDLL.lua_tonumber(L, -1)},
        { "uint", L => (uint)LuaDLL.lua_tonumber(L, -1)},
        { "double", L => (double)LuaDLL.lua_tonumber(L, -1)},
        { "float", L => (float)LuaDLL.lua_tonumber(L, -1)},
        { "short", L => (short)LuaDLL.lua_tonumber(L, -1)},
        { "ushort", L => (ushort)LuaDLL.lua_tonumber(L, -1)},
        { "long", L => (long)LuaDLL.lua_tonumber(L, -1)},
        { "ulong", L => (ulong)LuaDLL.lua_tonumber(L, -1)},
        { "byte", L => (byte)LuaDLL.lua_tonumber(L, -1)},
        { "byteBuffer", L => ToLua.CheckByteBuffer(L, -1)},
        { "charBuffer", L => ToLua.CheckCharBuffer(L, -1)},
        { "stringArray", L => ToLua.CheckStringArray(L, -1)},
        { "LuaByteBuffer", L => new LuaByteBuffer(ToLua.CheckByteBuffer(L, -1))},
        { "[]", L => {
            // Scans ToLua's public declared methods and keeps the first generic one named
            // CheckObjectArray.
            if (CheckObjectArray == null)
            {
                var bindingFlags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
                var methos = typeof(ToLua).GetMethods(bindingFlags);
                foreach (var method in methos)
                {
                    if (method.IsGenericMethod && method.Name == "CheckObjectArray")
                    {
                        CheckObjectArray = method;
                        break;
                    }   
                }
            }
            // The type string is still on the stack below the value, because LuaToParams pops it
            // only after the converter returns.
            string type = LuaDLL.lua_tostring(L, -2);
            // Strips the trailing "[]", so "UnityEngine.Vector3[]" becomes "UnityEngine.Vector3".
            // That element type is what CheckObjectArray is closed over.
            type = type.Remove(type.Length - 2);
            var temp = CheckObjectArray.MakeGenericMethod(new Type[] { GetType(type) });
            object ret = temp.Invoke(null, new object[] { L, -1 });
            return ret;
        } 
        },
    };
    /// <summary>
    /// Assemblies referenced by the executing assembly. The list is filled once, on the first name
    /// that Type.GetType cannot resolve.
    /// </summary>
    private static List<Assembly> list = new List<Assembly>();
    /// <summary>
    /// Type-name cache. It stores failed lookups as null too, so a missing name is searched only
    /// once.
    /// </summary>
    private static Dictionary<string, Type> map = new Dictionary<string, Type>();
    
    /// <summary>
    /// Set by Register; every registration helper depends on it.
    /// </summary>
    static LuaState lua;

    /// <summary>
    /// Pushes one result onto the Lua stack and sets TryCatch.ret to 1, the same marker `__index`
    /// sets after leaving its value on the stack.
    /// </summary>
    public static void Out(object obj)
    {
        ToLua.Push(TryCatch.L, obj);
        TryCatch.ret = 1;
    }
    /// <summary>
    /// Reads stack index 1 as the receiver. If the direct cast fails, the receiver is treated as a
    /// Component and the requested component is fetched from its GameObject. This lets a Transform
    /// receiver answer for Button, Graphic or Selectable.
    /// </summary>
    public static T Self<T>()
    {
        object obj = Vobject(1);
        try
        {
            T t = (T)obj;
            return t;
        }
        catch (Exception)
        {
            return ((Component)obj).GetComponent<T>();
        }
    }
    /// <summary>
    /// Each V* reader takes an absolute stack index or a negative one; -1 means the last argument.
    /// </summary>
    public static object Vobject(int pos = 1)
    {
        return ToLua.ToObject(TryCatch.L, pos);
    }
    public static string Vstring(int pos)
    {
        return ToLua.CheckString(TryCatch.L, pos);
    }
    public static bool Vbool(int pos)
    {
        return LuaDLL.luaL_checkboolean(TryCatch.L, pos);
    }
    public static int Vint(int pos)
    {
        return LuaDLL.luaL_checkinteger(TryCatch.L, pos);
    }
    public static float Vfloat(int pos)
    {
        return (float)LuaDLL.luaL_checknumber(TryCatch.L, pos);
    }
    public static LuaFunction Vfunction(int pos)
    {
        return ToLua.CheckLuaFunction(TryCatch.L, pos);
    }
    public static int ArgsCount()
    {
        return LuaDLL.lua_gettop(TryCatch.L);
    }
    /// <summary>
    /// Opens the class on the LuaState and also stores t in the shared TryCatch.classType, which
    /// keeps that value until the next BeginClass.
    /// </summary>
    public static void BeginClass(Type t, Type baseType, string name = null)
    {
        lua.BeginClass(t, baseType, name);
        TryCatch.classType = t;
    }
    /// <summary>
    /// Wraps the delegate with its name and static flag, and registers the wrapper's luaCsFunc.
    /// </summary>
    public static void RegFunction(string name, ManualFunction func, bool isStatic = false)
    {
        lua.RegFunction(name, new TryCatch(func, name, isStatic).luaCsFunc);
    }
    /// <summary>
    /// A null getter or setter stays null, so the member is registered as write-only or read-only.
    /// </summary>
    public static void RegVar(string name, ManualFunction getFunc, ManualFunction setFunc, bool isStatic = false)
    {
        lua.RegVar(name,
            getFunc != null ? new TryCatch(getFunc, name, isStatic).luaCsFunc : null,
            setFunc != null ? new TryCatch(setFunc, name, isStatic).luaCsFunc : null);
    }

    //Main
    public static void Register(LuaState luaState)
    {
        // Keeping the state here is what makes the later lazy RegisterClass calls from
        // `Cs.__index` possible.
        lua = luaState;

        //Cs
        lua.BeginModule(null);
        {
            // `Cs` lives in the global module. Reading `Cs.UnityEngine_Vector3` from Lua therefore
            // reaches the `__index` below.
            BeginClass(typeof(ManualWrap), null, "Cs");
            {
                // Called with the Cs table at index 1 and the key at index 2.
                RegFunction("__index",T =>
                {
                    string id = Vstring(2);

                    // If the name resolves to no type, nothing is registered and the global read
                    // below gives nil.
                    RegisterClass(id);

                    // With the usual two `__index` arguments, the fetched global lands at index 3.
                    // The next pushes copy the key and that value so that rawset can store them.
                    LuaDLL.lua_getglobal(TryCatch.L, "Cs_" + id);
                    LuaDLL.lua_pushvalue(TryCatch.L, 2);
                    LuaDLL.lua_pushvalue(TryCatch.L, 3);
                    // Caches Cs[key] directly in the table, so later accesses of the same name
                    // skip `__index` and RegisterClass. A nil result is not cached.
                    LuaDLL.lua_rawset(TryCatch.L, 1);

                    TryCatch.ret = 1;
                }, false);
            }
            lua.EndClass();
        }

        //UnityEngine
        lua.BeginModule("UnityEngine");
        {
            //Transform
            BeginClass(typeof(Transform), typeof(Component));
            {
                // Transform_Child treats arg 2 as a child name only when there are three or more
                // arguments. For example, (self, "Btn", true) acts on child "Btn", while (self,
                // true) acts on self.
                RegFunction("SetActive", T => Transform_Child.gameObject.SetActive(Vbool(-1)));
                // Reuses an existing component of the requested type and adds one only when none
                // is found. The Type argument is the last one.
                RegFunction("AddComponent", T =>
                {
                    Type type = (Type)ToLua.CheckObject(TryCatch.L, -1, typeof(Type));
                    Component component = Transform_Child.gameObject.GetComponent(type);
                    if (component == null)
                        component = Transform_Child.gameObject.AddComponent(type);
                    Out(component);
                });
                // Looks the component up by its type name string on self or on the named child.
                RegFunction("SubGet", T => Out(Transform_Child.GetComponent(Vstring(-1))));
                // Hide and Show pass paramCount 0, so any second argument is taken as a child
                // name.
                RegFunction("Hide", T => Transform_Child_Param().gameObject.SetActive(false));
                RegFunction("Show", T => Transform_Child_Param().gameObject.SetActive(true));
                RegFunction("SetText", T => Transform_Text(Vstring(-1)));
                // The last argument is either a Texture2D or a path string. When it does not yield
                // a texture, the path is loaded from the "image" asset group.
                RegFunction("SetImage", T =>
                {
                    Texture2D img = (Texture2D)Vobject(-1);
                    if (img == null)
                    {
                        string path = ToLua.ToString(TryCatch.L, -1);
                        if (path != null && path != string.Empty)
                        {
                            img = LuaFramework.ResourceManager.LoadAsset("image", path) as Texture2D;
                        }
                    }
                    // The sprite spans the whole texture with a centred pivot.
                    Transform_Child.GetComponent<Image>().sprite = Sprite.Create(img, new Rect(0, 0, img.width, img.height), new Vector2(0.5f,0.5f));
                });

                // Works on a Text component and falls back to an InputField; see Transform_Text.
                RegVar("text",
                    T => Out(Transform_Text()),
                    T => Transform_Text(Vstring(-1)),
                    false);
                RegVar("interactable",
                    T => Out(Self<Transform>().GetComponent<Selectable>().interactable),
                    T => Self<Transform>().GetComponent<Selectable>().interactable = Vbool(-1),
                    false);
                // localPosition returns a struct copy, so the setter edits the copy and assigns it
                // back. Writing pos.x on the property directly would not compile. The same pattern
                // applies to y, z and sizeDelta.
                RegVar("x",
                    T => Out(Self<Transform>().localPosition.x),
                    T =>
                    {
                        var transform = Self<Transform>();
                        var pos = transform.localPosition;
                        pos.x = Vfloat(-1);
                        transform.localPosition = pos;
                    });
                RegVar("y",
                    T => Out(Self<Transform>().localPosition.y),
                    T =>
                    {
                        var transform = Self<Transform>();
                        var pos = transform.localPosition;
                        pos.y = Vfloat(-1);
                        transform.localPosition = pos;
                    });
                RegVar("z",
                    T => Out(Self<Transform>().localPosition.z),
                    T =>
                    {
                        var transform = Self<Transform>();
                        var pos = transform.localPosition;
                        pos.z = Vfloat(-1);
                        transform.localPosition = pos;
                    });
                // These size members go through RectTransform.sizeDelta, so they only work on UI
                // transforms.
                RegVar("width",
                    T =>Out(Self<Transform>().GetComponent<RectTransform>().sizeDelta.x),
                    T =>
                    {
                        var rt = Self<Transform>().GetComponent<RectTransform>();
                        var size = rt.sizeDelta;
                        size.x = Vfloat(-1);
                        rt.sizeDelta = size;
                    });
                RegVar("height",
                    T => Out(Self<Transform>().GetComponent<RectTransform>().sizeDelta.y),
                    T =>
                    {
                        var rt = Self<Transform>().GetComponent<RectTransform>();
                        var size = rt.sizeDelta;
                        size.y = Vfloat(-1);
                        rt.sizeDelta = size;
                    });
                // The setter reads the Vector2 at stack index 2, the value slot after self.
                RegVar("size",
                    T => Out(Self<Transform>().GetComponent<RectTransform>().sizeDelta),
                    T =>
                    {
                        var rt = Self<Transform>().GetComponent<RectTransform>();
                        rt.sizeDelta = ToLua.ToVector2(TryCatch.L, 2);
                    });
                RegVar("rect",
                    T => Out(Self<Transform>().GetComponent<RectTransform>().rect)
                    , null);
            }
            lua.EndClass();

            //UI.Button
            BeginClass(typeof(Button), typeof(Component));
            {
                RegFunction("SetBtnEnable", T => Self<Button>().interactable = Vbool(-1));
            }
            lua.EndClass();

            //Component
            BeginClass(typeof(Component), typeof(UnityEngine.Object));
            {
                // Unlike Transform's versions, these act on the receiver's own GameObject and
                // accept no child name.
                RegFunction("SetActive", T => Self<Component>().gameObject.SetActive(Vbool(-1)));
                RegFunction("Hide", T => Self<Component>().gameObject.SetActive(false));
                RegFunction("Show", T => Self<Component>().gameObject.SetActive(true));
                RegVar("activeSelf",
                    T => Out(Self<Component>().gameObject.activeSelf),
                    null);
                // These handlers are write-only. Each one fetches or adds a PointerEventListener
                // on the receiver and stores the Lua function in it.
                RegVar("onClick", null, T => Transform_PointerEventListener.onClick = Vfunction(-1));
                RegVar("onDown", null, T => Transform_PointerEventListener.onDown = Vfunction(-1));
                RegVar("onUp", null, T => Transform_PointerEventListener.onUp = Vfunction(-1));
                RegVar("onBeginDrag", null, T => Transform_PointerEventListener.onBeginDrag = Vfunction(-1));
                RegVar("onDrag", null, T => Transform_PointerEventListener.onDrag = Vfunction(-1));
                RegVar("onEndDrag", null, T => Transform_PointerEventListener.onEndDrag = Vfunction(-1));
                // Accepts a boolean or a function. true clears the listener's onMove, false
                // destroys the OnMoveFunc component, and any other value is stored as the handler.
                RegVar("onMove", null, T => {
                    LuaTypes type = LuaDLL.lua_type(TryCatch.L, -1);
                    if (type == LuaTypes.LUA_TBOOLEAN)
                    {
                        if (Vbool(-1))
                        {
                            Transform_PointerEventListener.onMove = null;
                        }
                        else
                        {
                            UnityEngine.Object.Destroy(Self<Transform>().GetComponent<OnMoveFunc>());
                        }
                    }
                    else
                    {
                        Transform_PointerEventListener.onMove = Vfunction(-1);
                    }
                });
                // Requires a LuaCallback component already on the object; the function is read
                // from index 2.
                RegVar("callback",null,T => Self<Component>().GetComponent<LuaCallback>().func = Vfunction(2));
                // Material and color go through Self<Graphic>, so a Transform or other Component
                // receiver reaches its Graphic via GetComponent.
                RegVar("material",
                    T => Out(Self<Graphic>().material),
                    T => Self<Graphic>().material = (Material)Vobject(2));
                RegVar("color",
                    T => Out(Self<Graphic>().color),
                    T => Self<Graphic>().color = ToLua.ToColor(TryCatch.L, 2));
            }
            lua.EndClass();
        }
        // The first call closes UnityEngine and the second closes the global module opened for Cs.
        lua.EndModule();
        lua.EndModule();
    }

    /// <summary>
    /// Resolves a full type name. Type.GetType covers the calling assembly and mscorlib; the
    /// referenced assemblies are searched after that, stopping at the first match.
    /// </summary>
    public static Type GetType(string typeName)
    {
        Type t;
        if (!map.TryGetValue(typeName, out t))
        {
            t = Type.GetType(typeName);

            if (t == null)
            {
                if (list.Count == 0)
                {
                    Assembly assembly = Assembly.GetExecutingAssembly();
                    AssemblyName[] names = assembly.GetReferencedAssemblies();
                    foreach (var item in names)
                    {
                        list.Add(Assembly.Load(item));
                    }
                }
                foreach (var item in list)
                {
                    t = item.GetType(typeName);
                    if (t != null) break;
                }
            }
            // Adds the result even when it is null, so unknown names are cached as misses.
            map.Add(typeName, t);
        }
        return t;
    }
    /// <summary>
    /// Reflects over the type and registers it as the global class Cs_&lt;name&gt;. Every member is
    /// wired to the generic ManualFunction_* handlers, which use the name and type carried in
    /// TryCatchInfo.
    /// </summary>
    public static void RegisterClass(string name)
    {
        // Underscores stand in for dots, so "UnityEngine_Vector3" becomes "UnityEngine.Vector3". A
        // name that really contains an underscore cannot be reached.
        string typeName = name.Replace('_', '.');
        Type t = GetType(typeName);
        if (t != null)
        {
            LuaFramework.Util.Log("register class " + name);
            lua.BeginModule(null);
            var bindingFlags = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            BeginClass(t, t.BaseType, "Cs_" + name);
            {
                // Both calling the class table and calling New construct an instance through
                // ManualFunction_Call.
                RegFunction("__call", ManualFunction_Call);
                RegFunction("New", ManualFunction_Call);
                MethodInfo[] methods = t.GetMethods(bindingFlags);
                string funcName = string.Empty;
                foreach (var method in methods)
                {
                    // Skips accessors and operators. It also skips a name equal to the immediately
                    // preceding one, so a run of overloads is registered once and InvokeMember
                    // picks the overload at call time.
                    if (method.IsSpecialName == false && funcName != method.Name)
                    {
                        RegFunction(method.Name, ManualFunction_RegFunc, method.IsStatic);
                        funcName = method.Name;
                    }
                }
                FieldInfo[] fields = t.GetFields(bindingFlags);
                foreach (var field in fields)
                {
                    RegVar(field.Name, ManualFunction_RegVarGetField, ManualFunction_RegVarSetField, field.IsStatic);
                }
                PropertyInfo[] properties = t.GetProperties(bindingFlags);
                foreach (var pro in properties)
                {
                    var get = pro.GetGetMethod();
                    var set = pro.GetSetMethod();
                    // The static flag is taken from the getter when one exists, otherwise from the
                    // setter.
                    bool isStatic = get !=null ? get.IsStatic : set.IsStatic;
                    RegVar(pro.Name,
                        get != null ? ManualFunction_RegVarGetProperty : null,
                        set != null ? ManualFunction_RegVarSetProperty : null,
                        isStatic);
                }
                RegFunction("__tostring", T => Out(T.type.ToString()));
            }
            lua.EndClass();
            lua.EndModule();
        }

    }
    /// <summary>
    /// Converts stack values from pos to the top into an object array and returns null when there
    /// are none. For example, with 3 arguments and pos 2, n = 3 - 2 + 1 = 2.
    /// </summary>
    public static object[] LuaToParams(int pos)
    {
        int n = ArgsCount() - pos + 1;
        if (n > 0)
        {
            List<object> list = new List<object>(n);
            object obj = null;
            while (n > 0)
            {
                LuaToParamFunc func = null;
                LuaTypes type = LuaDLL.lua_type(TryCatch.L, pos);
                // A table whose [1] is a string names a paramMap converter. Any "X[]" collapses to
                // the "[]" entry.
                if (type == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.lua_rawgeti(TryCatch.L, pos, 1);
                    if (LuaDLL.lua_isstring(TryCatch.L, -1) > 0)
                    {
                        string typeStr = LuaDLL.lua_tostring(TryCatch.L, -1);
                        if (typeStr.EndsWith("[]"))
                        {
                            typeStr = "[]";
                        }
                        paramMap.TryGetValue(typeStr, out func);
                        if (func != null)
                        {
                            // Pushes [2] for the converter to read at -1; pos is absolute, so the
                            // pushes do not shift it.
                            LuaDLL.lua_rawgeti(TryCatch.L, pos, 2);
                            obj = func(TryCatch.L);
                            LuaDLL.lua_pop(TryCatch.L, 1);
                        }
                    }
                    // Pops [1], which was pushed whether or not it named a converter, so the stack
                    // ends balanced.
                    LuaDLL.lua_pop(TryCatch.L, 1);
                }
                if (func == null)
                {
                    // Untagged tables and all non-table values go through ToLua's generic
                    // conversion.
                    obj = ToLua.ToVarObject(TryCatch.L, pos);
                }
                list.Add(obj);
                n--;
                pos++;
            }
            return list.ToArray();
        }
        return null;
    }
    /// <summary>
    /// Arguments start at index 2 because index 1 is the value the call was made on, such as the
    /// class table under `__call`. The default binder picks the constructor from the argument
    /// types.
    /// </summary>
    public static void ManualFunction_Call(TryCatchInfo T)
    {
        Out(T.type.InvokeMember(null, BindingFlags.CreateInstance, null, null, LuaToParams(2)));
    }
    /// <summary>
    /// Static methods read arguments from index 1; instance methods skip self at index 1.
    /// </summary>
    public static void ManualFunction_RegFunc(TryCatchInfo T)
    {
        Out(T.type.InvokeMember(T.name, BindingFlags.InvokeMethod, null, T.Self, LuaToParams(T.isStatic ? 1 : 2)));
    }
    public static void ManualFunction_RegVarGetField(TryCatchInfo T)
    {
        Out(T.type.InvokeMember(T.name, BindingFlags.GetField, null, T.Self, null));
    }
    /// <summary>
    /// Passing ArgsCount() as the start makes n equal 1, so only the last stack value is assigned.
    /// </summary>
    public static void ManualFunction_RegVarSetField(TryCatchInfo T)
    {
        T.type.InvokeMember(T.name, BindingFlags.SetField, null, T.Self, LuaToParams(ArgsCount()));
    }
    public static void ManualFunction_RegVarGetProperty(TryCatchInfo T)
    {
        Out(T.type.InvokeMember(T.name, BindingFlags.GetProperty, null, T.Self, null));
    }
    public static void ManualFunction_RegVarSetProperty(TryCatchInfo T)
    {
        T.type.InvokeMember(T.name, BindingFlags.SetProperty, null, T.Self, LuaToParams(ArgsCount()));
    }

    /// <summary>
    /// Resolves the receiver Transform and optionally a child named by argument 2. paramCount is
    /// the number of trailing value arguments, which keeps a lone value from being taken as a child
    /// name.
    /// </summary>
    public static Transform Transform_Child_Param(int paramCount = 0)
    {
        Transform child = Self<Transform>();
        // For example, with paramCount 1, (self, "Title", "Hi") gives 3 > 2 and searches for
        // "Title".
        if (ArgsCount() > 1 + paramCount)
        {
            string name = ToLua.ToString(TryCatch.L, 2);
            if (name != null && name != string.Empty)
                child = child.FindChild(name);
        }
        return child;
    }
    public static Transform Transform_Child
    {
        get { return Transform_Child_Param(1); }
    }
    /// <summary>
    /// Gets or adds the listener on the receiver's transform, so assigning a handler is enough to
    /// start receiving events.
    /// </summary>
    public static PointerEventListener Transform_PointerEventListener
    {
        get
        {
            Transform trans = Self<Component>().transform;
            PointerEventListener listener = trans.GetComponent<PointerEventListener>();
            return listener != null ? listener : trans.gameObject.AddComponent<PointerEventListener>();
        }
    }
    /// <summary>
    /// Sets the text when `text` is non-null and returns it when `text` is null. Text takes
    /// precedence over InputField on the same object.
    /// </summary>
    public static string Transform_Text(string text = null)
    {
        Transform child = Transform_Child;
        if (child != null)
        {
            Text t = child.GetComponent<Text>();
            if (t == null)
            {
                InputField input = child.GetComponent<InputField>();
                if (input != null)
                {
                    if (text != null)
                        input.text = text;
                    else
                        return input.text;
                }
            }
            else
            {
                if (text != null)
                    t.text = text;
                else
                    return t.text;
            }
        }
        // Returned after any set, and also when there is no child or no Text or InputField.
        return string.Empty;
    }
}
