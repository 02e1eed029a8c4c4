/*
 * Declares a delegate type that takes no arguments and returns nothing.
 */
namespace LuaFramework
{
    public delegate void ThreadCallFunc();
}
