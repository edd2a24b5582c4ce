/*
 * Exposes a C#-owned CorpsDataConfig to Lua through the LuaInterface bridge. Register collects
 * method callbacks and getter/setter pairs for fields, then hands them to LuaScriptMgr.RegisterLib
 * under the Lua name "CorpsDataConfig". Each callback takes the Lua state L, finds the target
 * object at stack index 1, and reads any further arguments from later indices. It then calls the
 * matching C# member, pushes any result, and returns the count of values pushed. Lua scripts
 * cannot construct instances, because "New" raises an error, so every object seen from Lua must be
 * created on the C# side.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class CorpsDataConfigWrap
{
	public CorpsDataConfigWrap() { }
	/// <summary>
	/// Cached once per AppDomain by the static initializer and handed back by GetClassType.
	/// </summary>
	private static Type classType = typeof(CorpsDataConfig);

	/// <summary>
	/// Must run on a Lua state before scripts index CorpsDataConfig there. The strings below are
	/// the names Lua sees, so renaming one breaks scripts even though the C# member is unchanged.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetRankAwardsByRanking", GetRankAwardsByRanking),
			new LuaMethod("GetChampionshipsRankAwardsInfosByRanking", GetChampionshipsRankAwardsInfosByRanking),
			new LuaMethod("GetChampionshipsSeasonAwardByRanking", GetChampionshipsSeasonAwardByRanking),
			new LuaMethod("GetChampionshipsSeasonBtnByRanking", GetChampionshipsSeasonBtnByRanking),
			new LuaMethod("GetDailyLimit", GetDailyLimit),
			new LuaMethod("GetDailyFashionLimit", GetDailyFashionLimit),
			new LuaMethod("GetActiveInfoById", GetActiveInfoById),
			new LuaMethod("GetCopsAddsByLevel", GetCopsAddsByLevel),
			new LuaMethod("GetCorpsExpByLevel", GetCorpsExpByLevel),
			new LuaMethod("GetCorpsSignAwards", GetCorpsSignAwards),
			new LuaMethod("New", _CreateCorpsDataConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Lua keys are case sensitive, so "corpChampionGameCfg" and "CorpChampionGameCfg" are
		// separate entries. The first has a setter, while the second passes null and so has no
		// setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CorpsDailyInfos", get_CorpsDailyInfos, set_CorpsDailyInfos),
			new LuaField("CorpsActivityInfos", get_CorpsActivityInfos, set_CorpsActivityInfos),
			new LuaField("CorpsSignInfos", get_CorpsSignInfos, set_CorpsSignInfos),
			new LuaField("CorpsLevelInfos", get_CorpsLevelInfos, set_CorpsLevelInfos),
			new LuaField("CorpsRankAwardsInfos", get_CorpsRankAwardsInfos, set_CorpsRankAwardsInfos),
			new LuaField("CorpsChampionSeasonAwardsInfos", get_CorpsChampionSeasonAwardsInfos, set_CorpsChampionSeasonAwardsInfos),
			new LuaField("corpChampionGameCfg", get_corpChampionGameCfg, set_corpChampionGameCfg),
			new LuaField("CorpChampionGameCfg", get_CorpChampionGameCfg, null),
		};

		// Passes ConfigBase as the base type alongside the method and field tables.
		LuaScriptMgr.RegisterLib(L, "CorpsDataConfig", typeof(CorpsDataConfig), regs, fields, typeof(ConfigBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCorpsDataConfig(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so the return exists only to
		// satisfy the C# compiler.
		LuaDLL.luaL_error(L, "CorpsDataConfig class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself. The return value 1 tells Lua that one result is on the
		// stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CorpsDailyInfos(IntPtr L)
	{
		// Index 1 holds the value being indexed, and GetLuaObject maps it back to its C# object.
		// If no object is found, obj is null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)o;

		// A null obj must end in an error here, because the dereference further down would
		// otherwise fail.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table reached this getter, so the message reports an unknown member
			// rather than a nil value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CorpsDailyInfos");
			}
			else
			{
				// Covers nil and any other non-table value at index 1.
				LuaDLL.luaL_error(L, "attempt to index CorpsDailyInfos on a nil value");
			}
		}

		// Runs only when obj is non-null, because both error branches leave through luaL_error.
		LuaScriptMgr.PushObject(L, obj.CorpsDailyInfos);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CorpsActivityInfos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CorpsActivityInfos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CorpsActivityInfos on a nil value");
			}
		}

		// Follows the same checks as get_CorpsDailyInfos, then pushes the uint-keyed dictionary.
		LuaScriptMgr.PushObject(L, obj.CorpsActivityInfos);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CorpsSignInfos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CorpsSignInfos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CorpsSignInfos on a nil value");
			}
		}

		// Pushes the sign-info list. The null handling matches the other getters.
		LuaScriptMgr.PushObject(L, obj.CorpsSignInfos);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CorpsLevelInfos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CorpsLevelInfos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CorpsLevelInfos on a nil value");
			}
		}

		// Pushes the uint-keyed level dictionary.
		LuaScriptMgr.PushObject(L, obj.CorpsLevelInfos);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CorpsRankAwardsInfos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CorpsRankAwardsInfos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CorpsRankAwardsInfos on a nil value");
			}
		}

		// Pushes the rank-award list.
		LuaScriptMgr.PushObject(L, obj.CorpsRankAwardsInfos);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CorpsChampionSeasonAwardsInfos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CorpsChampionSeasonAwardsInfos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CorpsChampionSeasonAwardsInfos on a nil value");
			}
		}

		// Pushes the list of champion season award entries.
		LuaScriptMgr.PushObject(L, obj.CorpsChampionSeasonAwardsInfos);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_corpChampionGameCfg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name corpChampionGameCfg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index corpChampionGameCfg on a nil value");
			}
		}

		// Reads the lowercase member, which is a different member from the one read by
		// get_CorpChampionGameCfg.
		LuaScriptMgr.PushObject(L, obj.corpChampionGameCfg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CorpChampionGameCfg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CorpChampionGameCfg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CorpChampionGameCfg on a nil value");
			}
		}

		// Reads the capitalised member, which is exposed to Lua as read-only because no setter is
		// registered for it.
		LuaScriptMgr.PushObject(L, obj.CorpChampionGameCfg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CorpsDailyInfos(IntPtr L)
	{
		// Setters use the same object lookup and null errors as the getters. The new value is read
		// from stack index 3.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CorpsDailyInfos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CorpsDailyInfos on a nil value");
			}
		}

		// GetNetObject takes index 3 with the expected List type, and the cast stores the result.
		// Returning 0 means nothing is pushed back to Lua.
		obj.CorpsDailyInfos = (System.Collections.Generic.List<CorpsDailyInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<CorpsDailyInfo>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CorpsActivityInfos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CorpsActivityInfos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CorpsActivityInfos on a nil value");
			}
		}

		// The value must come back as a Dictionary<uint, CorpsActivityInfo>, otherwise the
		// explicit cast throws InvalidCastException.
		obj.CorpsActivityInfos = (System.Collections.Generic.Dictionary<uint, CorpsActivityInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<uint, CorpsActivityInfo>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CorpsSignInfos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CorpsSignInfos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CorpsSignInfos on a nil value");
			}
		}

		// Replaces the whole sign-info list reference rather than editing its items.
		obj.CorpsSignInfos = (System.Collections.Generic.List<CorpsSignInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<CorpsSignInfo>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CorpsLevelInfos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CorpsLevelInfos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CorpsLevelInfos on a nil value");
			}
		}

		// Replaces the uint-keyed level dictionary.
		obj.CorpsLevelInfos = (System.Collections.Generic.Dictionary<uint, CorpsLevelInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<uint, CorpsLevelInfo>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CorpsRankAwardsInfos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CorpsRankAwardsInfos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CorpsRankAwardsInfos on a nil value");
			}
		}

		// Replaces the rank-award list.
		obj.CorpsRankAwardsInfos = (System.Collections.Generic.List<CorpsRankAwardsInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<CorpsRankAwardsInfo>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CorpsChampionSeasonAwardsInfos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CorpsChampionSeasonAwardsInfos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CorpsChampionSeasonAwardsInfos on a nil value");
			}
		}

		// The element type here is CorpChampionSeasonAwardsInfo, which is spelled without the "s"
		// after "Corp".
		obj.CorpsChampionSeasonAwardsInfos = (System.Collections.Generic.List<CorpChampionSeasonAwardsInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<CorpChampionSeasonAwardsInfo>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_corpChampionGameCfg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name corpChampionGameCfg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index corpChampionGameCfg on a nil value");
			}
		}

		// The global:: prefix makes the generated name resolve from the root namespace, so it
		// cannot be confused with a nearer namespace of the same name.
		obj.corpChampionGameCfg = (global::telnorix.proto.msg.CorpsChampionGame)LuaScriptMgr.GetNetObject(L, 3, typeof(global::telnorix.proto.msg.CorpsChampionGame));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRankAwardsByRanking(IntPtr L)
	{
		// Two arguments means self plus one number, which is what a Lua colon call such as
		// cfg:GetRankAwardsByRanking(3) supplies.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf fetches self from index 1. The type name is passed so failures can name
		// the expected class.
		CorpsDataConfig obj = (CorpsDataConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CorpsDataConfig");
		// Lua numbers arrive as double and the cast to UInt32 truncates toward zero, so 3.7
		// becomes ranking 3.
		System.UInt32 arg0 = (System.UInt32)LuaScriptMgr.GetNumber(L, 2);
		// The result is already a LuaTable, so it goes out through Push rather than PushObject.
		LuaInterface.LuaTable o = obj.GetRankAwardsByRanking(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChampionshipsRankAwardsInfosByRanking(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CorpsDataConfig obj = (CorpsDataConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CorpsDataConfig");
		System.UInt32 arg0 = (System.UInt32)LuaScriptMgr.GetNumber(L, 2);
		// A class result goes out through PushObject, so Lua receives the C# object.
		CorpsRankAwardsInfo o = obj.GetChampionshipsRankAwardsInfosByRanking(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChampionshipsSeasonAwardByRanking(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CorpsDataConfig obj = (CorpsDataConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CorpsDataConfig");
		System.UInt32 arg0 = (System.UInt32)LuaScriptMgr.GetNumber(L, 2);
		// The AwardConfig list is pushed as a .NET object and is not converted into a Lua table
		// here.
		System.Collections.Generic.List<telnorix.proto.config.AwardConfig> o = obj.GetChampionshipsSeasonAwardByRanking(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChampionshipsSeasonBtnByRanking(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CorpsDataConfig obj = (CorpsDataConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CorpsDataConfig");
		System.UInt32 arg0 = (System.UInt32)LuaScriptMgr.GetNumber(L, 2);
		// A string result goes through Push as a Lua string.
		string o = obj.GetChampionshipsSeasonBtnByRanking(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDailyLimit(IntPtr L)
	{
		// A count of 1 means only self is expected, so any extra Lua argument fails this check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CorpsDataConfig");
		System.UInt32 o = obj.GetDailyLimit();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDailyFashionLimit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CorpsDataConfig");
		// This has the same shape as GetDailyLimit: no arguments beyond self, and a UInt32 result.
		System.UInt32 o = obj.GetDailyFashionLimit();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetActiveInfoById(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CorpsDataConfig obj = (CorpsDataConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CorpsDataConfig");
		// The id goes through the same double-to-UInt32 truncation as the ranking arguments.
		System.UInt32 arg0 = (System.UInt32)LuaScriptMgr.GetNumber(L, 2);
		CorpsActivityInfo o = obj.GetActiveInfoById(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCopsAddsByLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CorpsDataConfig obj = (CorpsDataConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CorpsDataConfig");
		System.UInt32 arg0 = (System.UInt32)LuaScriptMgr.GetNumber(L, 2);
		// The level argument is passed through, and the string result is pushed as a Lua string.
		string o = obj.GetCopsAddsByLevel(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCorpsExpByLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CorpsDataConfig obj = (CorpsDataConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CorpsDataConfig");
		System.UInt32 arg0 = (System.UInt32)LuaScriptMgr.GetNumber(L, 2);
		// Returns a UInt32, which is pushed as a Lua number.
		System.UInt32 o = obj.GetCorpsExpByLevel(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCorpsSignAwards(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CorpsDataConfig obj = (CorpsDataConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CorpsDataConfig");
		// Takes no arguments beyond self and pushes the returned CorpsSignInfo as an object.
		CorpsSignInfo o = obj.GetCorpsSignAwards();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

}
