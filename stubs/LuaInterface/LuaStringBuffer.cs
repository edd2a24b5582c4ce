/*
 * Stand-in for uLua's LuaStringBuffer: the bytes of a Lua string, which may hold any byte (a
 * protobuf message body, for one). LuaScriptMgr.GetStringBuffer reads an argument as one, and
 * pushing one gives Lua the same bytes as a string.
 */
namespace LuaInterface
{
    public class LuaStringBuffer
    {
        public byte[] buffer;

        public LuaStringBuffer(byte[] buffer)
        {
            this.buffer = buffer;
        }
    }
}
