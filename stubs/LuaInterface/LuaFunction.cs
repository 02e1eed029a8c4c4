// Replacement for tolua (LuaInterface): a Lua function called from C#, in one go (Call) or step by step (BeginPCall/Push/PCall/EndPCall).
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    public class LuaFunction : LuaBaseRef
    {
        readonly Stack<int> oldTops = new Stack<int>();
        int resultPos;

        internal LuaFunction(int reference, LuaState state) : base(reference, state) { }

        public object[] Call(params object[] args)
        {
            BeginPCall();
            if (args != null)
            {
                foreach (object arg in args) Push(arg);
            }
            PCall();
            object[] results = luaState.Results(resultPos);
            EndPCall();
            return results;
        }

        public void BeginPCall()
        {
            PushSelf(luaState.L);
            Lua lua = luaState.lua;
            oldTops.Push(lua.GetTop() - 1);
            lua.RawGetInteger(LuaRegistry.Index, luaState.refTraceback);
            lua.Insert(-2);
        }

        public void Push(object o)
        {
            ToLua.Push(luaState.L, o);
        }

        public void PushObject(object o)
        {
            ToLua.PushObject(luaState.L, o);
        }

        public void PCall()
        {
            Lua lua = luaState.lua;
            int top = oldTops.Peek();
            if (lua.PCall(lua.GetTop() - top - 2, -1, top + 1) != LuaStatus.OK)
            {
                oldTops.Pop();
                luaState.Throw(top);
            }
            resultPos = top + 2;
        }

        public double CheckNumber()
        {
            return LuaDLL.luaL_checknumber(luaState.L, resultPos++);
        }

        public void EndPCall()
        {
            luaState.lua.SetTop(oldTops.Pop());
        }
    }
}
