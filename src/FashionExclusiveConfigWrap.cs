/*
 * Exposes FashionExclusiveConfig to Lua scripts through the LuaInterface binding layer. Register
 * collects method callbacks and field accessors and hands them to LuaScriptMgr.RegisterLib in one
 * call. Each callback reads its arguments from the Lua stack L, calls into the C# object, pushes
 * any result back and returns how many values it pushed. Field accessors expect the wrapped object
 * at stack index 1.
 */
using System;
using UnityEngine;
using LuaInterface;
using LuaFramework;
using System.Collections.Generic;

public class FashionExclusiveConfigWrap {
	public FashionExclusiveConfigWrap() {}
	/// <summary>
	/// Cached once and shared by GetClassType and Register, so both hand Lua the same Type.
	/// </summary>
	static System.Type classType = typeof(FashionExclusiveConfig);

	public static void Register(IntPtr L) { 
		LuaMethod[] regs = new LuaMethod[] 
		{
			new LuaMethod("GetFashionExclusiveCfg", GetFashionExclusiveCfg),
			new LuaMethod("GetFashionExclusiveDicByRoleId", GetFashionExclusiveDicByRoleId),
			new LuaMethod("GetFashionRoleId", GetFashionRoleId),
			new LuaMethod("New", _CreateFashionExclusiveConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[] 
		{
			new LuaField("exclusiveDic", get_exclusiveDic, set_exclusiveDic),
			new LuaField("exclusiveDicByRole", get_exclusiveDicByRole, set_exclusiveDicByRole),
		};

		// Registers under the Lua name FashionExclusiveConfig, with ConfigBase given as the parent
		// type.
		LuaScriptMgr.RegisterLib(L, "FashionExclusiveConfig", classType, regs, fields, typeof(ConfigBase));
	}
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFashionExclusiveConfig(IntPtr L) {
		int count = LuaDLL.lua_gettop(L);

		// New takes no arguments, and any other count is reported as an invalid-arguments error.
		if (count == 0)
		{
			FashionExclusiveConfig obj = new FashionExclusiveConfig();
			LuaScriptMgr.PushObject(L, obj);			
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: FashionExclusiveConfig.New");
		}	

		return 0;
	}
    
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
    
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exclusiveDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FashionExclusiveConfig obj = (FashionExclusiveConfig)o;

		// A null here means index 1 did not hold a wrapped FashionExclusiveConfig. A plain Lua
		// table gets an unknown-member message, and any other value gets a nil-index message.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) 
			{
				LuaDLL.luaL_error(L, "unknown member name exclusiveDic");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index exclusiveDic on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.exclusiveDic);
		return 1;
	}
    
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exclusiveDicByRole(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FashionExclusiveConfig obj = (FashionExclusiveConfig)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) 
			{
				LuaDLL.luaL_error(L, "unknown member name exclusiveDicByRole");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index exclusiveDicByRole on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.exclusiveDicByRole);
		return 1;
	}
    
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exclusiveDic(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FashionExclusiveConfig obj = (FashionExclusiveConfig)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) 
			{
				LuaDLL.luaL_error(L, "unknown member name exclusiveDic");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index exclusiveDic on a nil value");
			}
		}

		// The new value is read from index 3 because a Lua assignment passes object, key and
		// value, so index 2 holds the field name.
		obj.exclusiveDic = (Dictionary<uint,FashionExclusive>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<uint,FashionExclusive>));
		return 0;
	}
    
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exclusiveDicByRole(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FashionExclusiveConfig obj = (FashionExclusiveConfig)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) 
			{
				LuaDLL.luaL_error(L, "unknown member name exclusiveDicByRole");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index exclusiveDicByRole on a nil value");
			}
		}

		// The value must convert to a dictionary of role ids to lists. A single FashionExclusive
		// table would not match this type.
		obj.exclusiveDicByRole = (Dictionary<uint,List<FashionExclusive>>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<uint,List<FashionExclusive>>));
		return 0;
	}
    
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFashionExclusiveCfg(IntPtr L) {
		// Expects exactly two arguments: the config object and a numeric id.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FashionExclusiveConfig obj = (FashionExclusiveConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FashionExclusiveConfig");
		// The Lua number is cast to uint, so a fractional part is dropped. For example, 12.7
		// becomes 12.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		FashionExclusive o = obj.GetFashionExclusiveCfg(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
    
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFashionExclusiveDicByRoleId(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		FashionExclusiveConfig obj = (FashionExclusiveConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FashionExclusiveConfig");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		// The list is pushed as one object rather than being copied into a Lua table.
		List<FashionExclusive> o = obj.GetFashionExclusiveDicByRoleId(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
    
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFashionRoleId(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		FashionExclusiveConfig obj = (FashionExclusiveConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FashionExclusiveConfig");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		// The role id is a uint, so it goes back through Push as a plain number instead of
		// PushObject.
		uint o = obj.GetFashionRoleId(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
