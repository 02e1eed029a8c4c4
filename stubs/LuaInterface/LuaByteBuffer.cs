// Replacement for tolua (LuaInterface): bytes that reach Lua as a Lua string.
namespace LuaInterface
{
    public class LuaByteBuffer
    {
        public byte[] buffer;

        public LuaByteBuffer(byte[] buf)
        {
            buffer = buf;
        }
    }
}
