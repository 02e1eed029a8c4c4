/*
 * Declares a delegate that reads one value from a Lua state and returns it as an object.
 */
using System;

public delegate object LuaToParamFunc(IntPtr L);
