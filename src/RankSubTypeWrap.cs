/*
 * Makes the RankSubType enum readable from Lua, both by value name and by converting a number.
 * Register hands the static enums table to LuaScriptMgr.RegisterLib under the name
 * "fogs.proto.msg.RankSubType", so each entry's string becomes a field scripts can index on that
 * library. Each getter is a Lua-callable function that pushes one fixed enum value onto the Lua
 * stack and reports one result. IntToEnum is the only entry that reads an argument. Register must
 * be called on a Lua state before scripts on it can reach any of these names.
 */
using System;
using LuaInterface;

public class RankSubTypeWrap
{
	/// <summary>
	/// Has no body because every member is static, so an instance holds no state.
	/// </summary>
	public RankSubTypeWrap()
	{
	}

	/// <summary>
	/// Pairs each Lua-visible name with the callback that supplies its value, so every name string
	/// must match the enum member its getter pushes. A new RankSubType member can only be reached
	/// by name from Lua once it has both a getter and an entry here.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("RST_NONE", GetRST_NONE),
		new LuaMethod("RST_WIN_MATCH", GetRST_WIN_MATCH),
		new LuaMethod("RST_WIN_RATE", GetRST_WIN_RATE),
		new LuaMethod("RST_MVP", GetRST_MVP),
		new LuaMethod("RST_TOTAL_SCORE", GetRST_TOTAL_SCORE),
		new LuaMethod("RST_AVG_SCORE", GetRST_AVG_SCORE),
		new LuaMethod("RST_AVG_FAR_SHOOT_RATE", GetRST_AVG_FAR_SHOOT_RATE),
		new LuaMethod("RST_AVG_REBOUND", GetRST_AVG_REBOUND),
		new LuaMethod("RST_AVG_ASSIST", GetRST_AVG_ASSIST),
		new LuaMethod("RST_AVG_BLOCK", GetRST_AVG_BLOCK),
		new LuaMethod("RST_AVG_STEAL", GetRST_AVG_STEAL),
		new LuaMethod("RST_ALL_ZONE", GetRST_ALL_ZONE),
		new LuaMethod("RST_WEEK", GetRST_WEEK),
		new LuaMethod("RST_SEASON", GetRST_SEASON),
		new LuaMethod("RST_GRADE", GetRST_GRADE),
		new LuaMethod("RST_ADVANCE_GRADE", GetRST_ADVANCE_GRADE),
		new LuaMethod("RST_GOLD_GRADE", GetRST_GOLD_GRADE),
		new LuaMethod("RST_PLATINUM_GRADE", GetRST_PLATINUM_GRADE),
		new LuaMethod("RST_DIAMOND_GRADE", GetRST_DIAMOND_GRADE),
		new LuaMethod("RST_STAR_GRADE", GetRST_STAR_GRADE),
		new LuaMethod("RST_MASTER_GRADE", GetRST_MASTER_GRADE),
		new LuaMethod("RST_KING_GRADE", GetRST_KING_GRADE),
		new LuaMethod("RST_LEGEND_GRADE", GetRST_LEGEND_GRADE),
		new LuaMethod("RST_AVG_THROW_CATCH", GetRST_AVG_THROW_CATCH),
		new LuaMethod("RST_ALL", GetRST_ALL),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	/// <summary>
	/// L is the Lua state to register into. The library path string is what scripts index, so
	/// renaming it breaks every script lookup.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs.proto.msg.RankSubType", typeof(telnorix.proto.msg.RankSubType), enums);
	}

	/// <summary>
	/// Marks the method as a native Lua callback, which lets Lua call this static method from
	/// unmanaged code on ahead-of-time compiled Mono builds. Every getter below follows the same
	/// push-then-return-1 pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_NONE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_NONE);
		// The return value tells Lua how many values were pushed. Returning 0 would make the
		// script receive nil.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_WIN_MATCH(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_WIN_MATCH);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_WIN_RATE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_WIN_RATE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_MVP(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_MVP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_TOTAL_SCORE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_TOTAL_SCORE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_AVG_SCORE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_AVG_SCORE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_AVG_FAR_SHOOT_RATE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_AVG_FAR_SHOOT_RATE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_AVG_REBOUND(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_AVG_REBOUND);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_AVG_ASSIST(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_AVG_ASSIST);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_AVG_BLOCK(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_AVG_BLOCK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_AVG_STEAL(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_AVG_STEAL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_ALL_ZONE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_ALL_ZONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_WEEK(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_WEEK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_SEASON(IntPtr L)
	{
		// Like the other getters, this takes no arguments from the stack, so anything the script
		// passes is ignored.
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_SEASON);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_GRADE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_GRADE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_ADVANCE_GRADE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_ADVANCE_GRADE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_GOLD_GRADE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_GOLD_GRADE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_PLATINUM_GRADE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_PLATINUM_GRADE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_DIAMOND_GRADE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_DIAMOND_GRADE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_STAR_GRADE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_STAR_GRADE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_MASTER_GRADE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_MASTER_GRADE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_KING_GRADE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_KING_GRADE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_LEGEND_GRADE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_LEGEND_GRADE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_AVG_THROW_CATCH(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_AVG_THROW_CATCH);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRST_ALL(IntPtr L)
	{
		// RST_ALL is pushed like every other member. Nothing here treats it specially.
		LuaScriptMgr.Push(L, telnorix.proto.msg.RankSubType.RST_ALL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Reads only argument 1, as a Lua number (a double), and the cast truncates toward zero.
		// For example, 3.7 becomes 3 and -1.5 becomes -1. In the standard Lua C API, a missing or
		// non-numeric argument reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does not check that the integer is a defined member, so an out-of-range number
		// still yields a RankSubType value that has no name.
		telnorix.proto.msg.RankSubType o = (telnorix.proto.msg.RankSubType)arg0;
		// Pushes the same kind of enum value the named getters push, so scripts can compare the
		// result with fields such as RST_WEEK.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
