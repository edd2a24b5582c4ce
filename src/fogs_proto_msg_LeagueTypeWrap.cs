/*
 * Exposes the LeagueType enum to Lua as a library whose entries are C# callbacks. Register must
 * run against a Lua state before scripts use fogs.proto.msg.LeagueType. After that, each named
 * entry pushes one enum value and IntToEnum turns a Lua number into a LeagueType. All methods are
 * static and share only the enums table.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_LeagueTypeWrap
{
	public fogs_proto_msg_LeagueTypeWrap()
	{
	}

	/// <summary>
	/// Each string is the key Lua scripts look up, paired with the callback that answers it.
	/// Renaming a string changes the name scripts see, and a new enum member needs both a getter
	/// below and a row here.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("LT_NONE", GetLT_NONE),
		new LuaMethod("LT_PRACTISE", GetLT_PRACTISE),
		new LuaMethod("LT_CAREER", GetLT_CAREER),
		new LuaMethod("LT_REGULAR", GetLT_REGULAR),
		new LuaMethod("LT_CHALLENGE", GetLT_CHALLENGE),
		new LuaMethod("LT_QUALIFYING", GetLT_QUALIFYING),
		new LuaMethod("LT_ENTERTAINMENT", GetLT_ENTERTAINMENT),
		new LuaMethod("LT_ROOM", GetLT_ROOM),
		new LuaMethod("LT_CLONEFIGHT", GetLT_CLONEFIGHT),
		new LuaMethod("LT_WEEKMATCH", GetLT_WEEKMATCH),
		new LuaMethod("LT_TEMPMATCH", GetLT_TEMPMATCH),
		new LuaMethod("LT_MONTHMATCH", GetLT_MONTHMATCH),
		new LuaMethod("LT_CHAMPIONSHIP", GetLT_CHAMPIONSHIP),
		new LuaMethod("LT_GRADECUP", GetLT_GRADECUP),
		new LuaMethod("LT_MAX", GetLT_MAX),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		// The dotted name is the path Lua scripts use to reach these entries, so it must match
		// what the scripts reference.
		LuaScriptMgr.RegisterLib(L, "fogs.proto.msg.LeagueType", typeof(telnorix.proto.msg.LeagueType), enums);
	}

	/// <summary>
	/// The attribute lets native Lua call this static method in ahead-of-time builds such as iOS,
	/// and every callback here carries it. Each getter returns 1, the count of values it leaves on
	/// the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLT_NONE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_NONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLT_PRACTISE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_PRACTISE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLT_CAREER(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_CAREER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLT_REGULAR(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_REGULAR);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLT_CHALLENGE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_CHALLENGE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLT_QUALIFYING(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_QUALIFYING);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLT_ENTERTAINMENT(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_ENTERTAINMENT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLT_ROOM(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_ROOM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLT_CLONEFIGHT(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_CLONEFIGHT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLT_WEEKMATCH(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_WEEKMATCH);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLT_TEMPMATCH(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_TEMPMATCH);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLT_MONTHMATCH(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_MONTHMATCH);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLT_CHAMPIONSHIP(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_CHAMPIONSHIP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLT_GRADECUP(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_GRADECUP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLT_MAX(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_MAX);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read as a Lua number, a double, and the cast truncates toward zero, so 2.7
		// becomes 2 and -1.5 becomes -1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// C# accepts any int in this cast, so a number that matches no named member still yields a
		// LeagueType holding that raw value.
		telnorix.proto.msg.LeagueType o = (telnorix.proto.msg.LeagueType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
