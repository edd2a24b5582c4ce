/*
 * Publishes the protocol's MatchType enum to Lua as the library fogs.proto.msg.MatchType. Register
 * hands the static enums array to LuaScriptMgr.RegisterLib, which binds each name to one of the
 * callbacks below. Each getter pushes one fixed enum value, and IntToEnum turns a script number
 * back into the enum. Nothing here changes after type initialization, so the callbacks share no
 * mutable state.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_MatchTypeWrap
{
	public fogs_proto_msg_MatchTypeWrap()
	{
	}
	/// <summary>
	/// Each string is the key scripts use, so renaming an entry changes the Lua-side name while the
	/// C# member stays the same. A new enum member needs both a getter and an entry here, or Lua
	/// cannot reach it by name.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("MT_NONE", GetMT_NONE),
		new LuaMethod("MT_NORMAL", GetMT_NORMAL),
		new LuaMethod("MT_NEWPLAYER", GetMT_NEWPLAYER),
		new LuaMethod("MT_REBOUND_STORM", GetMT_REBOUND_STORM),
		new LuaMethod("MT_BLOCK_STORM", GetMT_BLOCK_STORM),
		new LuaMethod("MT_ULTIMATE21", GetMT_ULTIMATE21),
		new LuaMethod("MT_MASSBALL", GetMT_MASSBALL),
		new LuaMethod("MT_GRABZONE", GetMT_GRABZONE),
		new LuaMethod("MT_GRABPOINT", GetMT_GRABPOINT),
		new LuaMethod("MT_BULLFIGHT", GetMT_BULLFIGHT),
		new LuaMethod("MT_GAMEGUIDE1ON1", GetMT_GAMEGUIDE1ON1),
		new LuaMethod("MT_FREEPRACTICE", GetMT_FREEPRACTICE),
		new LuaMethod("MT_SPECALTRIN", GetMT_SPECALTRIN),
		new LuaMethod("MT_SKILLGUIDE", GetMT_SKILLGUIDE),
		new LuaMethod("MT_1V1PLUS", GetMT_1V1PLUS),
		new LuaMethod("MT_WHEEL_NORMAL", GetMT_WHEEL_NORMAL),
		new LuaMethod("MT_MAX", GetMT_MAX),
		new LuaMethod("IntToEnum", IntToEnum),
	};
	/// <summary>
	/// Run once per Lua state, before any script uses fogs.proto.msg.MatchType; the dotted string
	/// is the name scripts reach it by.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs.proto.msg.MatchType", typeof(telnorix.proto.msg.MatchType), enums);
	}

	/// <summary>
	/// The attribute lets Mono ahead-of-time builds call this static method from native Lua code.
	/// Returning 1 tells Lua that one result, the pushed value, is on the stack; every getter below
	/// follows this pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_NONE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_NONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_NORMAL(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_NORMAL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_NEWPLAYER(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_NEWPLAYER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_REBOUND_STORM(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_REBOUND_STORM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_BLOCK_STORM(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_BLOCK_STORM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_ULTIMATE21(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_ULTIMATE21);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_MASSBALL(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_MASSBALL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_GRABZONE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_GRABZONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_GRABPOINT(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_GRABPOINT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_BULLFIGHT(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_BULLFIGHT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_GAMEGUIDE1ON1(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_GAMEGUIDE1ON1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_FREEPRACTICE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_FREEPRACTICE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_SPECALTRIN(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_SPECALTRIN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_SKILLGUIDE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_SKILLGUIDE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_1V1PLUS(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_1V1PLUS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_WHEEL_NORMAL(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_WHEEL_NORMAL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_MAX(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_MAX);
		return 1;
	}

	/// <summary>
	/// Reads argument 1 as a Lua number (a double) and truncates it toward zero, so 3.9 becomes 3,
	/// and a non-numeric argument reads as 0. The cast does not check the value against the named
	/// members, so 99 yields an unnamed MatchType rather than an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		telnorix.proto.msg.MatchType o = (telnorix.proto.msg.MatchType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
