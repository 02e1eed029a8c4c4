// Replacement for tolua (LuaInterface): System.Object and UnityEngine.Object, the base classes that the state registers itself, as tolua's.
using System;
using Object = UnityEngine.Object;

namespace LuaInterface
{
    static class BaseWraps
    {
        internal static void Register(LuaState L)
        {
            L.BeginModule(null);
            L.BeginModule("System");
            L.BeginClass(typeof(object), null);
            L.RegFunction("Equals", p => Push(p, Self(p).Equals(ToLua.ToVarObject(p, 2))));
            L.RegFunction("GetHashCode", p => Push(p, Self(p).GetHashCode()));
            L.RegFunction("GetType", p => Push(p, Self(p).GetType()));
            L.RegFunction("ToString", p => Push(p, Self(p).ToString()));
            L.EndClass();
            L.EndModule();
            L.BeginModule("UnityEngine");
            L.BeginClass(typeof(Object), typeof(object));
            L.RegFunction("Destroy", Destroy);
            L.RegFunction("DestroyImmediate", p => { Object.DestroyImmediate(Arg(p, 1)); return 0; });
            L.RegFunction("DontDestroyOnLoad", p => { Object.DontDestroyOnLoad(Arg(p, 1)); return 0; });
            L.RegFunction("Instantiate", Instantiate);
            L.RegFunction("GetInstanceID", p => Push(p, Arg(p, 1).GetInstanceID()));
            L.RegVar("name", p => Push(p, Arg(p, 1).name), p => { Arg(p, 1).name = ToLua.CheckString(p, 2); return 0; });
            L.EndClass();
            L.EndModule();
            L.EndModule();
        }

        static object Self(IntPtr L) => ToLua.CheckObject(L, 1, typeof(object)) ?? throw LuaDLL.ArgError(L, 1, "object");

        static Object Arg(IntPtr L, int idx) => (Object)ToLua.CheckObject(L, idx, typeof(Object));

        static int Push(IntPtr L, object o)
        {
            ToLua.Push(L, o);
            return 1;
        }

        static int Destroy(IntPtr L)
        {
            if (LuaDLL.lua_gettop(L) == 1) Object.Destroy(Arg(L, 1));
            else Object.Destroy(Arg(L, 1), (float)LuaDLL.luaL_checknumber(L, 2));
            return 0;
        }

        static int Instantiate(IntPtr L)
        {
            // Only Instantiate(original) and Instantiate(original, parent) are handled here, and a
            // second argument is always read as a Transform. Unity also has overloads that take a
            // position and rotation, and a parent with a worldPositionStays flag.
            if (LuaDLL.lua_gettop(L) == 1) return Push(L, Object.Instantiate(Arg(L, 1)));
            return Push(L, Object.Instantiate(Arg(L, 1), (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform))));
        }
    }
}
