/*
 * Exposes ItemBase to Lua as a library named ItemBase with a single field, ID, that scripts can
 * read and write. Register must run against the Lua state before any script touches ItemBase. It
 * binds New, GetClassType and the two ID accessors below. Scripts cannot construct instances, so
 * every ItemBase a script sees is created on the C# side.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ItemBaseWrap
{
    public ItemBaseWrap()
    {
    }

	private static Type classType = typeof(ItemBase);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[] { new LuaMethod("New", _CreateItemBase), new LuaMethod("GetClassType", GetClassType) };
		LuaField[] fields = new LuaField[] { new LuaField("ID", get_ID, set_ID) };
		LuaScriptMgr.RegisterLib(L, "ItemBase", typeof(ItemBase), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateItemBase(IntPtr L)
	{
		// Any script call to ItemBase.New raises a Lua error, so scripts can only work with
		// ItemBase objects handed to them from C#.
		LuaDLL.luaL_error(L, "ItemBase class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		// Index 1 holds the object being indexed. A nil or a plain Lua table comes back as null
		// here, and the stack type then picks one of the two error messages below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ItemBase obj = (ItemBase)o;

		if (((ItemBase)(obj) == null))
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if ((types == LuaTypes.LUA_TTABLE))
			{
				LuaDLL.luaL_error(L, "unknown member name ID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_ID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ItemBase obj = (ItemBase)o;

		if (((ItemBase)(obj) == null))
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if ((types == LuaTypes.LUA_TTABLE))
			{
				LuaDLL.luaL_error(L, "unknown member name ID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
			}
		}

		// Lua passes the object, key and value to a field setter, so the new value sits at index
		// 3. The cast truncates, so assigning 4.9 stores 4.
		obj.ID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
