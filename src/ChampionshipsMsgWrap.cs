/*
 * Exposes ChampionshipsMsg objects to Lua by registering a constructor, a type query and four
 * read/write fields under the name "ChampionshipsMsg". Each callback reads its arguments from the
 * Lua stack behind L and returns how many results it pushed. Getters and setters share one
 * pattern: they take the target object from stack index 1 and raise a script error if it is
 * missing. Two fields are unsigned counts, and two are List<uint> award lists passed as object
 * references.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class ChampionshipsMsgWrap {
	/// <summary>
	/// Resolved once when the class is first used, and returned unchanged by every GetClassType
	/// call.
	/// </summary>
	static Type classType = typeof(ChampionshipsMsg);
	public static void Register(IntPtr L) {
		// Only these two names become callable functions on the Lua-side table; the award data is
		// reached through the fields below.
		LuaMethod[] methods = new LuaMethod[] {
			new LuaMethod("New", _CreateChampionshipsMsg),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with a getter and a setter; the name strings must
		// match the member names used in the error messages below.
		LuaField[] fields = new LuaField[] {
			new LuaField("winAwardCount", get_winAwardCount, set_winAwardCount),
			new LuaField("winAward", get_winAward, set_winAward),
			new LuaField("raceAwardCount", get_raceAwardCount, set_raceAwardCount),
			new LuaField("raceAward", get_raceAward, set_raceAward),
		};

		// The final argument, typeof(object), is passed as the base type of the registered class.
		LuaScriptMgr.RegisterLib(L, "ChampionshipsMsg", typeof(ChampionshipsMsg), methods, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateChampionshipsMsg(IntPtr L) {
		// The number of arguments on the stack decides whether the call is valid.
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments builds an object; for example New(5) gives a count of 1
		// and falls through to the error.
		if (count == 0) {
			ChampionshipsMsg obj = new ChampionshipsMsg();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: ChampionshipsMsg.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_winAwardCount(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ChampionshipsMsg o = (ChampionshipsMsg)obj;

		// A null object gets one of two messages: a table at index 1 suggests a wrong field name,
		// and anything else is reported as indexing nil.
		if (o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name winAwardCount");
			}
			else LuaDLL.luaL_error(L, "attempt to index winAwardCount on a nil value");
		}

		LuaScriptMgr.Push(L, o.winAwardCount);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_winAward(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ChampionshipsMsg o = (ChampionshipsMsg)obj;

		if (o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name winAward");
			}
			else LuaDLL.luaL_error(L, "attempt to index winAward on a nil value");
		}

		// The list is pushed as a reference to the same object the message holds.
		LuaScriptMgr.PushObject(L, o.winAward);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_raceAwardCount(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ChampionshipsMsg o = (ChampionshipsMsg)obj;

		if (o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name raceAwardCount");
			}
			else LuaDLL.luaL_error(L, "attempt to index raceAwardCount on a nil value");
		}

		LuaScriptMgr.Push(L, o.raceAwardCount);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_raceAward(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ChampionshipsMsg o = (ChampionshipsMsg)obj;

		if (o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name raceAward");
			}
			else LuaDLL.luaL_error(L, "attempt to index raceAward on a nil value");
		}

		LuaScriptMgr.PushObject(L, o.raceAward);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_winAwardCount(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ChampionshipsMsg o = (ChampionshipsMsg)obj;

		if (o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name winAwardCount");
			}
			else LuaDLL.luaL_error(L, "attempt to index winAwardCount on a nil value");
		}

		// Index 3 holds the new value, while the object comes from index 1. The cast to uint
		// truncates a fraction toward zero, so 2.7 is stored as 2.
		o.winAwardCount = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_winAward(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ChampionshipsMsg o = (ChampionshipsMsg)obj;

		if (o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name winAward");
			}
			else LuaDLL.luaL_error(L, "attempt to index winAward on a nil value");
		}

		// The argument at index 3 must convert to List<uint>, and the message keeps that same list
		// object.
		o.winAward = (List<uint>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<uint>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_raceAwardCount(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ChampionshipsMsg o = (ChampionshipsMsg)obj;

		if (o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name raceAwardCount");
			}
			else LuaDLL.luaL_error(L, "attempt to index raceAwardCount on a nil value");
		}

		// Fractions are truncated the same way as in set_winAwardCount.
		o.raceAwardCount = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_raceAward(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ChampionshipsMsg o = (ChampionshipsMsg)obj;

		if (o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name raceAward");
			}
			else LuaDLL.luaL_error(L, "attempt to index raceAward on a nil value");
		}

		// Assigning this list has no effect on raceAwardCount, which must be set separately.
		o.raceAward = (List<uint>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<uint>));
		return 0;
	}
}
