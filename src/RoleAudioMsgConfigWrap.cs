/*
 * Exposes RoleAudioMsgConfig to Lua with a New constructor, a GetClassType query, the
 * roleAudioMsgs field and GetRoleAudioMsg, which forwards a role id to the C# lookup. The field
 * accessors fetch the config from stack slot 1 and raise an error when that slot holds no wrapped
 * config. The setter takes the replacement from slot 3.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class RoleAudioMsgConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetRoleAudioMsg", GetRoleAudioMsg),
			new LuaMethod("New", _CreateRoleAudioMsgConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("roleAudioMsgs", get_roleAudioMsgs, set_roleAudioMsgs),
		};

		// ConfigBase is given as the base type here, unlike RoleAudioMsg, which registers with
		// object.
		LuaScriptMgr.RegisterLib(L, "RoleAudioMsgConfig", typeof(RoleAudioMsgConfig), methods, fields, typeof(ConfigBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRoleAudioMsgConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			RoleAudioMsgConfig roleAudioMsgConfig = new RoleAudioMsgConfig();
			LuaScriptMgr.PushObject(L, roleAudioMsgConfig);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: RoleAudioMsgConfig.New");
		}

		return 0;
	}

	static Type classType = typeof(RoleAudioMsgConfig);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roleAudioMsgs(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAudioMsgConfig obj = (RoleAudioMsgConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roleAudioMsgs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roleAudioMsgs on a nil value");
			}
		}

		// The whole dictionary is pushed as one object, not a single role's list.
		LuaScriptMgr.PushObject(L, obj.roleAudioMsgs);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roleAudioMsgs(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAudioMsgConfig obj = (RoleAudioMsgConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roleAudioMsgs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roleAudioMsgs on a nil value");
			}
		}

		// Replaces the entire dictionary with the slot 3 object, fetched as exactly
		// Dictionary<uint, List<RoleAudioMsg>>.
		obj.roleAudioMsgs = (System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<RoleAudioMsg>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<RoleAudioMsg>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleAudioMsg(IntPtr L)
	{
		// Requires exactly two stack values, the config as self in slot 1 and the role id in slot
		// 2, as in cfg:GetRoleAudioMsg(5).
		LuaScriptMgr.CheckArgsCount(L, 2);
		RoleAudioMsgConfig obj = (RoleAudioMsgConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "RoleAudioMsgConfig");
		// Fractions are truncated by the uint cast, so passing 5.7 looks up role 5.
		uint roleId = (uint)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<RoleAudioMsg> o = obj.GetRoleAudioMsg(roleId);
		// An unknown role id gives a null list, which is pushed unchanged, so Lua callers must
		// handle a missing result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
