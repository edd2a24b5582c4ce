/*
 * Registers a Lua library named BuffOutFightConfig whose methods and configs field forward to a
 * live config instance. Each callback reads its arguments from the Lua stack by slot, calls the
 * matching C# member, pushes any result and returns the number of values pushed. Scripts cannot
 * create instances, so they act on a config handed to them from C#.
 */
using System;
using LuaInterface;

public class BuffOutFightConfigWrap
{
	static Type classType = typeof(BuffOutFightConfig);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetType", GetType),
			new LuaMethod("GetSType", GetSType),
			new LuaMethod("GetBuffInfo", GetBuffInfo),
			new LuaMethod("New", _CreateBuffOutFightConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("configs", get_configs, set_configs),
		};

		LuaScriptMgr.RegisterLib(L, "BuffOutFightConfig", typeof(BuffOutFightConfig), regs, fields, typeof(ConfigBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBuffOutFightConfig(IntPtr L)
	{	
		// luaL_error raises a Lua error and does not return, so a script calling
		// BuffOutFightConfig.New always fails.
		LuaDLL.luaL_error(L, "BuffOutFightConfig class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_configs(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig obj = (BuffOutFightConfig)o;

		// obj is null when slot 1 holds no C# object. A plain table gets the unknown member
		// message, and any other value, such as nil, gets the nil-index message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name configs");
			else
				LuaDLL.luaL_error(L, "attempt to index configs on a nil value");
		}

		// PushObject hands Lua a reference to the dictionary itself, so a script that alters it
		// alters the config's own configs.
		LuaScriptMgr.PushObject(L, obj.configs);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_configs(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig obj = (BuffOutFightConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name configs");
			else
				LuaDLL.luaL_error(L, "attempt to index configs on a nil value");
		}

		obj.configs = (System.Collections.Generic.Dictionary<uint, BuffOutFightConfig.BuffData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<uint, BuffOutFightConfig.BuffData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetType(IntPtr L)
	{
		// A colon call such as config:GetType(id) supplies exactly two arguments: the config in
		// slot 1 and the id in slot 2. The id arrives as a Lua number cast to uint, so 7.9 becomes
		// 7.
		LuaScriptMgr.CheckArgsCount(L, 2);
		BuffOutFightConfig obj = (BuffOutFightConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "BuffOutFightConfig");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint o = obj.GetType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BuffOutFightConfig obj = (BuffOutFightConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "BuffOutFightConfig");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint o = obj.GetSType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBuffInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		BuffOutFightConfig obj = (BuffOutFightConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "BuffOutFightConfig");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		// The BuffData goes out as an object, so the script can read and set its fields through
		// the BuffData library.
		BuffOutFightConfig.BuffData o = obj.GetBuffInfo(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
