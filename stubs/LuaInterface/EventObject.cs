// Replacement for tolua (LuaInterface): a C# event as Lua sees it; `obj.E = obj.E + f` adds f, `obj.E = obj.E - f` removes it.
using System;

namespace LuaInterface
{
    public enum EventOp { None, Add, Sub }

    public class EventObject
    {
        public EventOp op = EventOp.None;
        public LuaFunction func;
        public Type type;

        public EventObject(Type t)
        {
            type = t;
        }

        internal static void Register(LuaState L)
        {
            L.BeginModule(null);
            L.BeginModule("LuaInterface");
            L.BeginClass(typeof(EventObject), null);
            L.RegFunction("__add", Add);
            L.RegFunction("__sub", Sub);
            L.EndClass();
            L.EndModule();
            L.EndModule();
        }

        static int Add(IntPtr L) => Op(L, EventOp.Add);

        static int Sub(IntPtr L) => Op(L, EventOp.Sub);

        static int Op(IntPtr L, EventOp op)
        {
            EventObject ev = (EventObject)ToLua.CheckObject(L, 1, typeof(EventObject));
            ToLua.Push(L, new EventObject(ev.type) { op = op, func = ToLua.CheckLuaFunction(L, 2) });
            return 1;
        }
    }
}
