/*
 * Stand-ins for uLua's registration records and marker attribute. A LuaMethod names a C# callback
 * of a library; a LuaField pairs a property's getter and setter (null for read-only). The wrappers
 * use them both unqualified and under LuaInterface, so the namespaced ones derive from the global ones.
 */
using System;
using LuaInterface;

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

/// <summary>Marks a static method handed to native code as a callback (needed by AOT runtimes).</summary>
public class MonoPInvokeCallbackAttribute : Attribute
{
    public MonoPInvokeCallbackAttribute(Type type)
    {
    }
}

namespace LuaInterface
{
    public class LuaMethod : global::LuaMethod
    {
        public LuaMethod(string name, LuaCSFunction func) : base(name, func)
        {
        }
    }

    public class LuaField : global::LuaField
    {
        public LuaField(string name, LuaCSFunction getter, LuaCSFunction setter) : base(name, getter, setter)
        {
        }
    }

    public class MonoPInvokeCallbackAttribute : global::MonoPInvokeCallbackAttribute
    {
        public MonoPInvokeCallbackAttribute(Type type) : base(type)
        {
        }
    }
}
