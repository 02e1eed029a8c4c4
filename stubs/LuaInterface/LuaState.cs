// Replacement for tolua (LuaInterface): the Lua state over KeraLua (Lua 5.4): modules, classes with inheritance, C# objects as userdata.
using System;
using System.Collections.Generic;
using System.Text;
using KeraLua;
using NativeFunction = KeraLua.LuaFunction;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // C functions never raise: a failing one leaves pendingError, and its Lua-side wrapper raises it.
        const string Boot = @"
local ERR, rawget, rawset, rawequal, getmetatable, error, type, tostring = {}, rawget, rawset, rawequal, getmetatable, error, type, tostring
local function chk(e, ...) if rawequal(e, ERR) then error((...), 2) end return e, ... end
local function wrap(f) return function(...) return chk(f(...)) end end
local function index(t, k)
  local c = getmetatable(t)
  while c do
    local v = rawget(c, k)
    if v ~= nil then return v end
    local g = rawget(c, '.get')[k]
    if g then return g(t) end
    if type(k) == 'number' and rawget(c, '.geti') then return rawget(c, '.geti')(t, k) end
    c = rawget(c, '.base')
  end
  if type(t) == 'userdata' then error('field or property ' .. tostring(k) .. ' does not exist', 2) end
end
local function newindex(t, k, v)
  local c = getmetatable(t)
  while c do
    local s = rawget(c, '.set')[k]
    if s then return s(t, v) end
    c = rawget(c, '.base')
  end
  if type(t) == 'table' then rawset(t, k, v) else error('field or property ' .. tostring(k) .. ' does not exist', 2) end
end
local function call(c, ...) return c.New(...) end
local function traceback(msg) return debug.traceback(msg, 2) end
local function tostr(o) if type(o) == 'userdata' then return o:ToString() end return tostring(rawget(o, '.type')) end
return ERR, wrap, index, newindex, call, traceback, tostr";

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static readonly NativeFunction trampoline = Trampoline, gc = CollectObject;

        public IntPtr L;
        internal Lua lua;
        internal string pendingError;
        readonly List<LuaCSFunction> funcs = new List<LuaCSFunction>();
        readonly List<object> objects = new List<object>();
        readonly Stack<int> freeSlots = new Stack<int>();
        readonly Dictionary<object, int> objectIds = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        readonly Dictionary<object, object> enumBoxes = new Dictionary<object, object>();
        readonly Dictionary<Type, int> classes = new Dictionary<Type, int>();
        readonly Dictionary<Type, int> metaCache = new Dictionary<Type, int>();
        readonly Dictionary<Type, List<int>> pendingBase = new Dictionary<Type, List<int>>();
        readonly Dictionary<int, LuaBaseRef> refObjects = new Dictionary<int, LuaBaseRef>();
        readonly List<LuaBaseRef> delayed = new List<LuaBaseRef>();
        internal int refErr, refTraceback;
        int refWrap, refIndex, refNewIndex, refCall, refUbox, refRefs, refToString;
        string className;

        public LuaState()
        {
            lua = new Lua();
            lua.Encoding = Encoding.UTF8;
            L = lua.Handle;
            lock (states) states[L] = this;
            lua.LoadString(Boot, "tolua");
            lua.Call(0, 7);
            refToString = lua.Ref(LuaRegistry.Index);
            refTraceback = lua.Ref(LuaRegistry.Index);
            refCall = lua.Ref(LuaRegistry.Index);
            refNewIndex = lua.Ref(LuaRegistry.Index);
            refIndex = lua.Ref(LuaRegistry.Index);
            refWrap = lua.Ref(LuaRegistry.Index);
            refErr = lua.Ref(LuaRegistry.Index);
            lua.NewTable();
            lua.NewTable();
            lua.PushString("v");
            lua.SetField(-2, "__mode");
            lua.SetMetaTable(-2);
            refUbox = lua.Ref(LuaRegistry.Index);
            lua.NewTable();
            refRefs = lua.Ref(LuaRegistry.Index);
            BaseWraps.Register(this);
            AddLoader();
        }

        public static LuaState Get(IntPtr L)
        {
            IntPtr main = Lua.FromIntPtr(L).MainThread.Handle;
            lock (states) return states.TryGetValue(main, out LuaState s) ? s : null;
        }

        internal static Lua LuaOf(IntPtr L) => Lua.FromIntPtr(L);

        static int Trampoline(IntPtr L)
        {
            LuaState state = Get(L);
            Lua l = LuaOf(L);
            int n;
            try
            {
                n = state.funcs[(int)l.ToInteger(Lua.UpValueIndex(1))](L);
            }
            catch (Exception e)
            {
                n = LuaDLL.toluaL_exception(L, e, null);
            }
            if (state.pendingError == null) return n;
            l.RawGetInteger(LuaRegistry.Index, state.refErr);
            l.PushString(state.pendingError);
            state.pendingError = null;
            return 2;
        }

        static int CollectObject(IntPtr L)
        {
            Lua l = LuaOf(L);
            if (l.Type(1) != LuaType.UserData || l.RawLen(1) != 4) return 0;
            LuaState state = Get(L);
            if (state == null) return 0;
            int id = System.Runtime.InteropServices.Marshal.ReadInt32(l.ToUserData(1));
            object o = state.objects[id];
            state.objects[id] = null;
            state.freeSlots.Push(id);
            if (o != null && state.objectIds.TryGetValue(o, out int cur) && cur == id) state.objectIds.Remove(o);
            return 0;
        }

        void AddLoader()
        {
            lua.GetGlobal("package");
            lua.GetField(-1, "searchers");
            int n = (int)lua.RawLen(-1);
            for (int i = n; i >= 2; i--)
            {
                lua.RawGetInteger(-1, i);
                lua.RawSetInteger(-2, i + 1);
            }
            PushCSFunction(Loader);
            lua.RawSetInteger(-2, 2);
            lua.Pop(2);
        }

        static int Loader(IntPtr L)
        {
            Lua l = LuaOf(L);
            string name = ToLua.CheckString(L, 1);
            byte[] code = LuaFileUtils.Instance.ReadFile(name.Replace('.', '/'));
            if (code == null)
            {
                l.PushString("\n\tno file '" + name + "' in LuaFileUtils");
                return 1;
            }
            if (l.LoadBuffer(code, "@" + name) != LuaStatus.OK) throw new LuaException(l.ToString(-1, false));
            l.PushString(name);
            return 2;
        }

        internal void PushCSFunction(LuaCSFunction f)
        {
            lua.RawGetInteger(LuaRegistry.Index, refWrap);
            funcs.Add(f);
            lua.PushInteger(funcs.Count - 1);
            lua.PushCClosure(trampoline, 1);
            lua.Call(1, 1);
        }

        void NewClass()
        {
            lua.NewTable();
            lua.NewTable();
            lua.SetField(-2, ".get");
            lua.NewTable();
            lua.SetField(-2, ".set");
            lua.RawGetInteger(LuaRegistry.Index, refIndex);
            lua.SetField(-2, "__index");
            lua.RawGetInteger(LuaRegistry.Index, refNewIndex);
            lua.SetField(-2, "__newindex");
            lua.RawGetInteger(LuaRegistry.Index, refCall);
            lua.SetField(-2, "__call");
            lua.RawGetInteger(LuaRegistry.Index, refToString);
            lua.SetField(-2, "__tostring");
            lua.PushCFunction(gc);
            lua.SetField(-2, "__gc");
            lua.PushCopy(-1);
            lua.SetMetaTable(-2);
        }

        // As tolua's, print goes to the engine's log, and typeof(Class) gives the class's System.Type.
        public void Start()
        {
            lua.LoadString("local log, select, tostring, concat = ... print = function(...) local t = {} for i = 1, select('#', ...) do t[i] = tostring((select(i, ...))) end log(concat(t, '\\t')) end");
            PushCSFunction(Log);
            lua.GetGlobal("select");
            lua.GetGlobal("tostring");
            lua.GetGlobal("table");
            lua.GetField(-1, "concat");
            lua.Remove(-2);
            lua.Call(4, 0);
            lua.DoString("typeof = function(c) return rawget(c, '.type') end");
            EventObject.Register(this);
            BeginModule(null);
            BeginModule("System");
            BeginClass(typeof(Array), null);
            RegVar("Length", ArrayLength, null);
            PushCSFunction(ArrayGet);
            lua.SetField(-2, ".geti");
            EndClass();
            EndModule();
            EndModule();
        }

        // As tolua's, a C# array has Length and is indexed from 0.
        static int ArrayLength(IntPtr L)
        {
            ToLua.Push(L, ((Array)ToLua.CheckObject(L, 1, typeof(Array))).Length);
            return 1;
        }

        static int ArrayGet(IntPtr L)
        {
            ToLua.Push(L, ((Array)ToLua.CheckObject(L, 1, typeof(Array))).GetValue(LuaDLL.luaL_checkinteger(L, 2)));
            return 1;
        }

        static int Log(IntPtr L)
        {
            UnityEngine.Debug.Log(LuaOf(L).ToString(1, false));
            return 0;
        }

        public void OpenLibs(LuaCSFunction open)
        {
            open(L);
        }

        public void BeginModule(string name)
        {
            if (name == null)
            {
                lua.PushGlobalTable();
                return;
            }
            lua.PushString(name);
            if (lua.RawGet(-2) != LuaType.Table)
            {
                lua.Pop(1);
                lua.NewTable();
                lua.PushCopy(-1);
                lua.SetField(-3, name);
            }
        }

        public void EndModule()
        {
            lua.Pop(1);
        }

        // A type registered before under another name stands under this one too: both names are one class table.
        public void BeginClass(Type t, Type baseType, string name = null)
        {
            className = name = name ?? t.Name;
            if (classes.TryGetValue(t, out int known)) lua.RawGetInteger(LuaRegistry.Index, known);
            else
            {
                lua.PushString(name);
                if (lua.RawGet(-2) != LuaType.Table)
                {
                    lua.Pop(1);
                    NewClass();
                }
            }
            lua.PushCopy(-1);
            int classRef = lua.Ref(LuaRegistry.Index);
            metaCache.Clear();
            if (!classes.ContainsKey(t))
            {
                classes[t] = classRef;
                PushUserObject(lua, t);
                lua.SetField(-2, ".type");
                if (pendingBase.TryGetValue(t, out List<int> derived))
                {
                    foreach (int d in derived)
                    {
                        lua.RawGetInteger(LuaRegistry.Index, d);
                        lua.PushCopy(-2);
                        lua.SetField(-2, ".base");
                        lua.Pop(1);
                    }
                    pendingBase.Remove(t);
                }
            }
            if (t == typeof(object)) return;
            baseType = baseType ?? typeof(object);
            if (classes.TryGetValue(baseType, out int b))
            {
                lua.RawGetInteger(LuaRegistry.Index, b);
                lua.SetField(-2, ".base");
            }
            else
            {
                if (!pendingBase.TryGetValue(baseType, out List<int> list)) pendingBase[baseType] = list = new List<int>();
                list.Add(classRef);
            }
        }

        public void EndClass()
        {
            lua.SetField(-2, className);
        }

        public void BeginEnum(Type t, string name = null)
        {
            BeginClass(t, null, name);
        }

        public void EndEnum()
        {
            EndClass();
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushCSFunction(func);
            lua.SetField(-2, name);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            if (get != null) RegAccessor(".get", name, get);
            if (set != null) RegAccessor(".set", name, set);
        }

        void RegAccessor(string table, string name, LuaCSFunction f)
        {
            lua.GetField(-1, table);
            PushCSFunction(f);
            lua.SetField(-2, name);
            lua.Pop(1);
        }

        public object[] DoString(string chunk, string chunkName = "LuaState.DoString")
        {
            return Run(lua.LoadString(chunk, chunkName));
        }

        public object[] DoFile(string fileName)
        {
            byte[] code = LuaFileUtils.Instance.ReadFile(fileName);
            if (code == null) throw new LuaException("cannot open " + fileName);
            return Run(lua.LoadBuffer(code, "@" + fileName));
        }

        object[] Run(LuaStatus loaded)
        {
            int top = lua.GetTop() - 1;
            if (loaded != LuaStatus.OK) Throw(top);
            lua.RawGetInteger(LuaRegistry.Index, refTraceback);
            lua.Insert(-2);
            if (lua.PCall(0, -1, top + 1) != LuaStatus.OK) Throw(top);
            object[] results = Results(top + 2);
            lua.SetTop(top);
            return results;
        }

        internal void Throw(int top)
        {
            string msg = lua.ToString(-1, false);
            lua.SetTop(top);
            throw new LuaException(msg);
        }

        internal object[] Results(int from)
        {
            int top = lua.GetTop();
            if (top < from) return null;
            object[] results = new object[top - from + 1];
            for (int i = from; i <= top; i++) results[i - from] = ToLua.ToVarObject(L, i);
            return results;
        }

        public LuaFunction GetFunction(string name, bool beLogMiss = true)
        {
            return PushPath(name, LuaType.Function, beLogMiss) ? (LuaFunction)ToRef(lua, -1, true) : null;
        }

        public LuaTable GetTable(string name, bool beLogMiss = true)
        {
            return PushPath(name, LuaType.Table, beLogMiss) ? (LuaTable)ToRef(lua, -1, true) : null;
        }

        bool PushPath(string name, LuaType type, bool beLogMiss)
        {
            int top = lua.GetTop();
            lua.PushGlobalTable();
            foreach (string part in name.Split('.'))
            {
                if (lua.Type(-1) != LuaType.Table)
                {
                    lua.PushNil();
                    break;
                }
                lua.GetField(-1, part);
            }
            bool found = lua.Type(-1) == type;
            if (found) lua.Replace(top + 1);
            lua.SetTop(found ? top + 1 : top);
            if (!found && beLogMiss) LogMiss(name);
            return found;
        }

        static void LogMiss(string name)
        {
            UnityEngine.Debug.LogWarning("Lua function or table " + name + " not exists");
        }

        // Pops the function or table at idx into a reference; the same Lua value gives the same C# object.
        internal LuaBaseRef ToRef(Lua lua, int idx, bool pop)
        {
            idx = lua.AbsIndex(idx);
            lua.RawGetInteger(LuaRegistry.Index, refRefs);
            lua.PushCopy(idx);
            lua.RawGet(-2);
            if (lua.IsInteger(-1) && refObjects.TryGetValue((int)lua.ToInteger(-1), out LuaBaseRef r))
            {
                lua.Pop(2);
                r.count++;
            }
            else
            {
                lua.Pop(1);
                bool isFunction = lua.Type(idx) == LuaType.Function;
                lua.PushCopy(idx);
                int reference = lua.Ref(LuaRegistry.Index);
                lua.PushCopy(idx);
                lua.PushInteger(reference);
                lua.RawSet(-3);
                lua.Pop(1);
                r = isFunction ? new LuaFunction(reference, this) : (LuaBaseRef)new LuaTable(reference, this);
                refObjects[reference] = r;
            }
            if (pop) lua.Remove(idx);
            return r;
        }

        internal void ReleaseRef(LuaBaseRef r)
        {
            if (lua == null) return;
            refObjects.Remove(r.reference);
            lua.RawGetInteger(LuaRegistry.Index, refRefs);
            lua.RawGetInteger(LuaRegistry.Index, r.reference);
            lua.PushNil();
            lua.RawSet(-3);
            lua.Pop(1);
            lua.Unref(LuaRegistry.Index, r.reference);
        }

        public void DelayDispose(LuaBaseRef r)
        {
            if (r != null) delayed.Add(r);
        }

        public void Collect()
        {
            foreach (LuaBaseRef r in delayed) r.Dispose();
            delayed.Clear();
        }

        internal void PushUserObject(Lua lua, object o)
        {
            if (o is Enum)
            {
                if (!enumBoxes.TryGetValue(o, out object box)) enumBoxes[o] = box = o;
                o = box;
            }
            lua.RawGetInteger(LuaRegistry.Index, refUbox);
            if (objectIds.TryGetValue(o, out int id))
            {
                if (lua.RawGetInteger(-1, id) == LuaType.UserData)
                {
                    lua.Remove(-2);
                    return;
                }
                lua.Pop(1);
            }
            if (freeSlots.Count > 0)
            {
                id = freeSlots.Pop();
                objects[id] = o;
            }
            else
            {
                id = objects.Count;
                objects.Add(o);
            }
            objectIds[o] = id;
            System.Runtime.InteropServices.Marshal.WriteInt32(lua.NewUserData(4), id);
            lua.RawGetInteger(LuaRegistry.Index, MetaOf(o.GetType()));
            lua.SetMetaTable(-2);
            lua.PushCopy(-1);
            lua.RawSetInteger(-3, id);
            lua.Remove(-2);
        }

        int MetaOf(Type t)
        {
            if (metaCache.TryGetValue(t, out int r)) return r;
            Type c = t;
            while (!classes.TryGetValue(c, out r)) c = c.BaseType ?? typeof(object);
            metaCache[t] = r;
            return r;
        }

        internal object ToUserObject(Lua lua, int idx)
        {
            if (lua.Type(idx) != LuaType.UserData || lua.RawLen(idx) != 4) return null;
            return objects[System.Runtime.InteropServices.Marshal.ReadInt32(lua.ToUserData(idx))];
        }

        internal void SetUserObject(Lua lua, int idx, object o)
        {
            if (lua.Type(idx) != LuaType.UserData || lua.RawLen(idx) != 4) return;
            int id = System.Runtime.InteropServices.Marshal.ReadInt32(lua.ToUserData(idx));
            objectIds.Remove(objects[id]);
            objects[id] = o;
            objectIds[o] = id;
        }

        public void LuaSetTop(int newTop)
        {
            lua.SetTop(newTop);
        }

        public int LuaGC(LuaGCOptions what, int data = 0)
        {
            return lua.GarbageCollector((KeraLua.LuaGC)what, data);
        }

        public void Dispose()
        {
            if (lua == null) return;
            lock (states) states.Remove(L);
            lua.Close();
            lua = null;
            L = IntPtr.Zero;
        }
    }
}
