/*
 * Stand-in for the Lua binding generators' marker attribute: a member marked NoToLua gets no Lua
 * wrapper. XLua's spelling of it is kept for the files that import that namespace.
 */
using System;

public class NoToLuaAttribute : Attribute
{
}

namespace XLua
{
    public class NoToLuaAttribute : Attribute
    {
    }
}
