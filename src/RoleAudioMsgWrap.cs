/*
 * Makes RoleAudioMsg usable from Lua. Register binds the type name to a no-argument constructor, a
 * GetClassType query, and get and set callbacks for roleId, matchMsgId and audio_src. Every
 * accessor first takes the entry from Lua stack slot 1 and raises a Lua error when that slot holds
 * no wrapped entry. Getters push one value and return 1, while setters read the new value from
 * slot 3 and return 0.
 */
using System;
using LuaInterface;

public class RoleAudioMsgWrap
{
	/// <summary>
	/// Binds the Lua name RoleAudioMsg to this type with the methods and fields below and
	/// typeof(object) as base type, so it must run on a state before scripts use RoleAudioMsg.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", _CreateRoleAudioMsg),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("roleId", get_roleId, set_roleId),
			new LuaField("matchMsgId", get_matchMsgId, set_matchMsgId),
			new LuaField("audio_src", get_audio_src, set_audio_src),
		};

		LuaScriptMgr.RegisterLib(L, "RoleAudioMsg", typeof(RoleAudioMsg), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRoleAudioMsg(IntPtr L)
	{
		// Only a call with no arguments creates an entry, so New(x) with any argument reaches the
		// error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			RoleAudioMsg roleAudioMsg = new RoleAudioMsg();
			LuaScriptMgr.PushObject(L, roleAudioMsg);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: RoleAudioMsg.New");
		}

		return 0;
	}

	/// <summary>
	/// The Type value is taken once and returned by every GetClassType call.
	/// </summary>
	static Type classType = typeof(RoleAudioMsg);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAudioMsg obj = (RoleAudioMsg)o;

		// A null obj means slot 1 held no wrapped entry: a plain table gets the unknown-member
		// message, and any other value gets the nil-index message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roleId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.roleId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_matchMsgId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAudioMsg obj = (RoleAudioMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name matchMsgId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index matchMsgId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.matchMsgId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_audio_src(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAudioMsg obj = (RoleAudioMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name audio_src");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index audio_src on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.audio_src);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAudioMsg obj = (RoleAudioMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roleId on a nil value");
			}
		}

		// GetNumber yields a double and the uint cast drops any fraction, so assigning 3.9 from
		// Lua stores 3.
		obj.roleId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_matchMsgId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAudioMsg obj = (RoleAudioMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name matchMsgId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index matchMsgId on a nil value");
			}
		}

		// The same truncating cast applies here, so matchMsgId only ever holds whole numbers.
		obj.matchMsgId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_audio_src(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAudioMsg obj = (RoleAudioMsg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name audio_src");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index audio_src on a nil value");
			}
		}

		obj.audio_src = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
}
