// Replacement for tolua (LuaInterface): the lua_*, luaL_* and tolua_* calls of the wraps, handed on to KeraLua; checks throw LuaException instead of raising.
using System;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        static Lua S(IntPtr L) => LuaState.LuaOf(L);

        public static LuaTypes lua_type(IntPtr L, int idx) => (LuaTypes)(int)S(L).Type(idx);
        public static int lua_gettop(IntPtr L) => S(L).GetTop();
        public static void lua_pop(IntPtr L, int n) => S(L).Pop(n);
        public static void lua_pushvalue(IntPtr L, int idx) => S(L).PushCopy(idx);
        public static void lua_pushnil(IntPtr L) => S(L).PushNil();
        public static void lua_pushnumber(IntPtr L, double n) => PushNumber(S(L), n);

        // tolua's Lua (LuaJIT) has no integer subtype: whole numbers go in as integers so that they print as "5", not "5.0".
        internal static void PushNumber(Lua lua, double n)
        {
            // Lua 5.4's lua_pushnumber always pushes a float. Here 5.0 becomes the integer 5,
            // while 2.5, NaN, infinities and whole values of magnitude 9e15 or more stay floats.
            if (n == Math.Floor(n) && Math.Abs(n) < 9e15) lua.PushInteger((long)n);
            else lua.PushNumber(n);
        }
        public static void lua_pushinteger(IntPtr L, long n) => S(L).PushInteger(n);
        public static void lua_pushboolean(IntPtr L, bool b) => S(L).PushBoolean(b);
        public static void lua_pushstring(IntPtr L, string s) => S(L).PushString(s);
        public static double lua_tonumber(IntPtr L, int idx) => S(L).ToNumber(idx);
        public static string lua_tostring(IntPtr L, int idx) => S(L).ToString(idx, false);
        public static int lua_isstring(IntPtr L, int idx) => S(L).IsStringOrNumber(idx) ? 1 : 0;
        public static void lua_rawgeti(IntPtr L, int idx, int n) => S(L).RawGetInteger(idx, n);
        public static void lua_rawset(IntPtr L, int idx) => S(L).RawSet(idx);
        public static void lua_getglobal(IntPtr L, string name) => S(L).GetGlobal(name);

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            if (!S(L).IsNumber(idx)) throw ArgError(L, idx, "number");
            return S(L).ToNumber(idx);
        }

        public static int luaL_checkinteger(IntPtr L, int idx)
        {
            return (int)luaL_checknumber(L, idx);
        }

        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            if (S(L).Type(idx) != LuaType.Boolean) throw ArgError(L, idx, "boolean");
            return S(L).ToBoolean(idx);
        }

        internal static LuaException ArgError(IntPtr L, int idx, string expected)
        {
            // Lua's own message also names the function, as in "bad argument #1 to 'f' (...)";
            // this one does not.
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", idx, expected, S(L).TypeName(S(L).Type(idx))));
        }

        // As tolua's, these raise the error in Lua: it is raised when the C function returns.
        public static int toluaL_exception(IntPtr L, Exception e, string msg = null)
        {
            return luaL_throw(L, msg ?? e.Message);
        }

        public static int luaL_throw(IntPtr L, string msg)
        {
            // Unlike a real Lua raise, this returns, so the calling C# code keeps running.
            // Trampoline then returns the error pair instead of the caller's results.
            LuaState.Get(L).pendingError = msg;
            return 0;
        }

        public static int tolua_argerror(IntPtr L, int narg, string msg)
        {
            return luaL_throw(L, string.Format("bad argument #{0} ({1})", narg, msg));
        }

        public static int luaopen_pb(IntPtr L) => OpenEmpty(L, "pb");
        public static int luaopen_cjson(IntPtr L) => OpenEmpty(L, "cjson");
        public static int luaopen_cjson_safe(IntPtr L) => OpenEmpty(L, "cjson.safe");
        public static int luaopen_sproto_core(IntPtr L) => OpenEmpty(L, "sproto.core");
        public static int luaopen_protobuf_c(IntPtr L) => OpenEmpty(L, "protobuf.c");
        public static int luaopen_lpeg(IntPtr L) => OpenEmpty(L, "lpeg");
        public static int luaopen_bit(IntPtr L) => OpenEmpty(L, "bit");
        public static int luaopen_socket_core(IntPtr L) => OpenEmpty(L, "socket.core");

        // The native libraries are not to be had: each opener registers an empty table under its name.
        static int OpenEmpty(IntPtr L, string name)
        {
            Lua lua = S(L);
            lua.GetSubTable((int)LuaRegistry.Index, "_LOADED");
            lua.GetSubTable(-1, name);
            lua.Remove(-2);
            return 1;
        }
    }
}
