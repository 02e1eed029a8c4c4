// Replacement for tolua (LuaInterface): marks a member the wrap generator leaves out.
using System;

namespace LuaInterface
{
    public class NoToLuaAttribute : Attribute
    {
    }
}
