/*
 * Stand-in for uLua's LuaDLL: the few raw Lua C API calls the generated wrappers make, over the
 * real Lua 5.4 VM of the KeraLua package. luaL_error raises the message as a Lua error: it throws
 * LuaScriptException, which LuaScriptMgr's dispatcher turns into a Lua error() in the calling
 * script, so nothing after it in the wrapper runs.
 */
using System;
using KeraLua;

namespace LuaInterface
{
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    public class LuaScriptException : Exception
    {
        public LuaScriptException(string message) : base(message)
        {
        }
    }

    public static class LuaDLL
    {
        public static int lua_gettop(IntPtr L)
        {
            return Lua.FromIntPtr(L).GetTop();
        }

        public static LuaTypes lua_type(IntPtr L, int index)
        {
            return (LuaTypes)Lua.FromIntPtr(L).Type(index);
        }

        public static double lua_tonumber(IntPtr L, int index)
        {
            return Lua.FromIntPtr(L).ToNumber(index);
        }

        public static int luaL_error(IntPtr L, string message)
        {
            throw new LuaScriptException(message);
        }
    }
}
