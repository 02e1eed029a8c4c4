// Replacement for tolua (LuaInterface): the signature of a C# function callable from Lua.
using System;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr luaState);
}
