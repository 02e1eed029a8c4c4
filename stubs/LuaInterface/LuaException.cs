// Replacement for tolua (LuaInterface): an error raised by or for Lua.
using System;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string msg) : base(msg) { }
    }
}
