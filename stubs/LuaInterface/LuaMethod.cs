/*
 * Stand-ins for uLua's registration records and marker attribute. A LuaMethod names a C# callback
 * of a library; a LuaField pairs a property's getter and setter (null for read-only). The wrappers
 * also name them unqualified, which src/Game.csproj maps here with global using aliases. The
 * callback attribute is a plain marker (needed by AOT runtimes); the game declares its unqualified
 * spelling itself (src/JPush/JPushEvents.cs).
 */
using System;

namespace LuaInterface
{
    public class LuaMethod
    {
        public string name;
        public LuaCSFunction func;

        public LuaMethod(string name, LuaCSFunction func)
        {
            this.name = name;
            this.func = func;
        }
    }

    public class LuaField
    {
        public string name;
        public LuaCSFunction getter;
        public LuaCSFunction setter;

        public LuaField(string name, LuaCSFunction getter, LuaCSFunction setter)
        {
            this.name = name;
            this.getter = getter;
            this.setter = setter;
        }
    }

    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}

namespace AOT
{
    public class MonoPInvokeCallbackAttribute : LuaInterface.MonoPInvokeCallbackAttribute
    {
        public MonoPInvokeCallbackAttribute(Type type) : base(type)
        {
        }
    }
}
