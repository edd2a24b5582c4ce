/*
 * Exposes a C#-owned CorpsIconInfoConfig to Lua, registered under "CorpsIconInfoConfig" with
 * ConfigBase as its base type. It provides one lookup method and one readable, writable list
 * field. Each callback takes the target from stack index 1, and setters read the new value from
 * index 3. Lua cannot create instances because "New" raises an error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class CorpsIconInfoConfigWrap
{
	public CorpsIconInfoConfigWrap() { }
	private static Type classType = typeof(CorpsIconInfoConfig);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetCorpsIconInfoByID", GetCorpsIconInfoByID),
			new LuaMethod("New", _CreateCorpsIconInfoConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("CorpsIconInfos", get_CorpsIconInfos, set_CorpsIconInfos),
		};

		// Must run on a Lua state before scripts index CorpsIconInfoConfig there.
		LuaScriptMgr.RegisterLib(L, "CorpsIconInfoConfig", typeof(CorpsIconInfoConfig), regs, fields, typeof(ConfigBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCorpsIconInfoConfig(IntPtr L)
	{
		// luaL_error does not return normally, so the return 0 is never reached.
		LuaDLL.luaL_error(L, "CorpsIconInfoConfig class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CorpsIconInfos(IntPtr L)
	{
		// A null obj ends in a Lua error, and the message depends on whether index 1 is a table.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsIconInfoConfig obj = (CorpsIconInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CorpsIconInfos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CorpsIconInfos on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.CorpsIconInfos);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CorpsIconInfos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsIconInfoConfig obj = (CorpsIconInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CorpsIconInfos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CorpsIconInfos on a nil value");
			}
		}

		// The explicit cast throws if index 3 converts to anything other than List<CorpsIconInfo>.
		obj.CorpsIconInfos = (System.Collections.Generic.List<CorpsIconInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<CorpsIconInfo>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCorpsIconInfoByID(IntPtr L)
	{
		// Expects self plus an ID, and the ID is truncated from double to UInt32.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CorpsIconInfoConfig obj = (CorpsIconInfoConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CorpsIconInfoConfig");
		System.UInt32 arg0 = (System.UInt32)LuaScriptMgr.GetNumber(L, 2);
		CorpsIconInfo o = obj.GetCorpsIconInfoByID(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
