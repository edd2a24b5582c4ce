/*
 * Exposes KeyValuePair<uint, FriendInviteConfig> to Lua under the name
 * FriendInviteConfigKeyValuePair. It offers a constructor, GetClassType, and read-only Key and
 * Value fields. Because the pair is a struct, New pushes it with PushValue, and the getters unbox
 * it from stack slot 1.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class FriendInviteConfigKeyValuePairWrap
{
	public FriendInviteConfigKeyValuePairWrap()
	{
	}
	private static Type classType = typeof(KeyValuePair<uint, FriendInviteConfig>);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateFriendInviteConfigKeyValuePair),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Key", get_Key, null),
			new LuaField("Value", get_Value, null),
		};

		LuaScriptMgr.RegisterLib(L, "FriendInviteConfigKeyValuePair", typeof(KeyValuePair<uint, FriendInviteConfig>), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFriendInviteConfigKeyValuePair(IntPtr L)
	{
		// Two arguments build a pair from a key and a config. No arguments give the default pair,
		// whose key is 0 and whose value is null.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			FriendInviteConfig arg1 = (FriendInviteConfig)LuaScriptMgr.GetNetObject(L, 2, typeof(FriendInviteConfig));
			KeyValuePair<uint, FriendInviteConfig> obj = new KeyValuePair<uint, FriendInviteConfig>(arg0, arg1);
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		else if (count == 0)
		{
			LuaScriptMgr.PushValue(L, new KeyValuePair<uint, FriendInviteConfig>());
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: KeyValuePair<uint,FriendInviteConfig>.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Key(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		// The null check has to come before the cast below, because unboxing null into the struct
		// throws.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Key");
			else
				LuaDLL.luaL_error(L, "attempt to index Key on a nil value");
		}

		KeyValuePair<uint, FriendInviteConfig> v = (KeyValuePair<uint, FriendInviteConfig>)obj;		
		// The uint key is pushed as a plain value, while Value is a reference and goes through
		// PushObject.
		LuaScriptMgr.Push(L, v.Key);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Value(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Value");
			else
				LuaDLL.luaL_error(L, "attempt to index Value on a nil value");
		}

		KeyValuePair<uint, FriendInviteConfig> v = (KeyValuePair<uint, FriendInviteConfig>)obj;		
		LuaScriptMgr.PushObject(L, v.Value);
		return 1;
	}
}
