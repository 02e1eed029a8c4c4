// Replacement for tolua (LuaInterface): a counted reference to a Lua function or table.
using System;

namespace LuaInterface
{
    public class LuaBaseRef : IDisposable
    {
        internal int reference;
        internal int count = 1;
        protected LuaState luaState;

        internal LuaBaseRef(int reference, LuaState state)
        {
            this.reference = reference;
            luaState = state;
        }

        public LuaState GetLuaState()
        {
            return luaState;
        }

        internal void PushSelf(IntPtr L)
        {
            if (count == 0 || luaState.L == IntPtr.Zero) throw new LuaException(GetType().Name + " has been disposed");
            LuaState.LuaOf(L).RawGetInteger(KeraLua.LuaRegistry.Index, reference);
        }

        public void Dispose()
        {
            if (count > 0 && --count == 0) luaState.ReleaseRef(this);
        }

        public void Dispose(bool disposeManagedResources)
        {
            if (count > 0) { count = 0; luaState.ReleaseRef(this); }
        }
    }
}
