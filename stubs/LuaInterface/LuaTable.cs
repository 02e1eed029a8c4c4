// Replacement for tolua (LuaInterface): a Lua table held from C#.
using KeraLua;

namespace LuaInterface
{
    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(int reference, LuaState state) : base(reference, state) { }

        public LuaFunction GetLuaFunction(string name)
        {
            Lua lua = luaState.lua;
            PushSelf(luaState.L);
            LuaType type = lua.GetField(-1, name);
            lua.Remove(-2);
            if (type == LuaType.Function) return (LuaFunction)luaState.ToRef(lua, -1, true);
            lua.Pop(1);
            return null;
        }

        public string GetStringField(string name)
        {
            Lua lua = luaState.lua;
            PushSelf(luaState.L);
            lua.GetField(-1, name);
            string s = lua.ToString(-1, false);
            lua.Pop(2);
            return s;
        }
    }
}
