/*
 * Delegates and structs used at the boundary between C# and the native Lua library. LuaCSFunction
 * is marked Cdecl so it can be handed to the native side as a C function pointer. LuaChunkReader
 * passes chunk text through a ReaderInfo by reference. ExtractValue and MethodArgs describe how
 * each argument is pulled from a stack position.
 */
using System;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    internal delegate object ExtractValue(IntPtr luaState, int stackPos);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr luaState);

    public delegate string LuaChunkReader(IntPtr luaState, ref ReaderInfo data, ref uint size);

    public delegate int LuaFunctionCallback(IntPtr luaState);

    public delegate byte[] ReadLuaFile(string name);

    public interface ILuaGeneratedType
    {
        LuaTable __luaInterface_getLuaTable();
    }

    public enum LuaThreadStatus
    {
        /// <summary>
        /// LUA_YIELD is 1, and the error statuses follow as 2 through 5.
        /// </summary>
        LUA_YIELD = 1,
        LUA_ERRRUN,
        LUA_ERRSYNTAX,
        LUA_ERRMEM,
        LUA_ERRERR,
    }

    internal struct LuaClassType
    {
        public Type klass;
        public Type[][] returnTypes;
    }

    internal struct MethodArgs
    {
        public int index;
        public ExtractValue extractValue;
        public bool isParamsArray;
        public Type paramsArrayType;
    }

    public struct ReaderInfo
    {
        public string chunkData;
        public bool finished;
    }
}
