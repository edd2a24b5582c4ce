/*
 * Exposes the PlayerIconConfig class to Lua as a subclass of ConfigBase. A script creates an
 * instance with a no-argument New, reads or replaces its PlayerIconDatas dictionary, and calls
 * GetPlayerIconConfig on it to get a Lua table.
 */
using System;
using LuaInterface;

public class PlayerIconConfigWrap
{
	static Type classType = typeof(PlayerIconConfig);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetPlayerIconConfig", GetPlayerIconConfig),
			new LuaMethod("New", _CreatePlayerIconConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("PlayerIconDatas", get_PlayerIconDatas, set_PlayerIconDatas),
		};

		LuaScriptMgr.RegisterLib(L, "PlayerIconConfig", typeof(PlayerIconConfig), regs, fields, typeof(ConfigBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePlayerIconConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form is accepted; any other argument count falls through to the
		// error below.
		if (count == 0)
		{
			PlayerIconConfig obj = new PlayerIconConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: PlayerIconConfig.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerIconDatas(IntPtr L)
	{
		// The instance is taken from slot 1. If it is null, the error message depends on the Lua
		// type there, reporting an unknown member for a table and a nil index for anything else.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerIconConfig obj = (PlayerIconConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayerIconDatas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayerIconDatas on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.PlayerIconDatas);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerIconDatas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerIconConfig obj = (PlayerIconConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayerIconDatas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayerIconDatas on a nil value");
			}
		}

		// The new value comes from slot 3 and must convert to Dictionary<uint,PlayerIconData>,
		// replacing the whole dictionary rather than merging into it.
		obj.PlayerIconDatas = (System.Collections.Generic.Dictionary<uint,PlayerIconData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<uint,PlayerIconData>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPlayerIconConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Self is checked to be a PlayerIconConfig, so the call is made as
		// obj:GetPlayerIconConfig().
		PlayerIconConfig obj = (PlayerIconConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerIconConfig");
		LuaTable o = obj.GetPlayerIconConfig();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
