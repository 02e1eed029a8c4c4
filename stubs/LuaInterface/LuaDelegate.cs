// Replacement for tolua (LuaInterface): base of the delegate wrappers around a Lua function.
namespace LuaInterface
{
    public class LuaDelegate
    {
        public LuaFunction func;

        public LuaDelegate(LuaFunction func)
        {
            this.func = func;
        }
    }
}
