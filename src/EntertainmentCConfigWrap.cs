/*
 * Exposes EntertainmentCConfig to Lua under the same name, so scripts can create one, load it with
 * a list of EntertainmentConfig entries through InitConfig and read a list back through
 * GetAllConfig. Register must be called on the Lua state first. New accepts no arguments, and any
 * argument count other than zero raises an error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using telnorix.proto.msg;
using telnorix.proto.config;
public class EntertainmentCConfigWrap
{
	private static Type classType = typeof(EntertainmentCConfig);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitConfig", new LuaCSFunction(InitConfig)),
			new LuaMethod("GetAllConfig", new LuaCSFunction(GetAllConfig)),
			new LuaMethod("New", new LuaCSFunction(_CreateEntertainmentCConfig)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		// No fields are exposed, and ConfigBase is given as the registered base type.
		LuaScriptMgr.RegisterLib(L, "EntertainmentCConfig", typeof(EntertainmentCConfig), regs, fields, typeof(ConfigBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEntertainmentCConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			EntertainmentCConfig obj = new EntertainmentCConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: EntertainmentCConfig.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		EntertainmentCConfig obj = (EntertainmentCConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "EntertainmentCConfig");
		// Slot 2 must hold a wrapped List<EntertainmentConfig>, such as one built with
		// EnterainmentConfigList.New.
		List<EntertainmentConfig> arg0 = (List<EntertainmentConfig>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<EntertainmentConfig>));
		obj.InitConfig(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EntertainmentCConfig obj = (EntertainmentCConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "EntertainmentCConfig");
		List<EntertainmentConfig> o = obj.GetAllConfig();
		// The list is pushed as a wrapped object, so scripts read it through the
		// EnterainmentConfigList calls such as get_Item and Count.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
