/*
 * Register publishes the WatchType enum to Lua once, mapping each member name to a callback that
 * pushes its value, plus IntToEnum for converting numbers.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_WatchTypeWrap
{
	public fogs_proto_msg_WatchTypeWrap() { }
	static LuaInterface.LuaMethod[] enums = new LuaInterface.LuaMethod[]
	{
		new LuaMethod("WT_FSER", GetWT_FSER),
		new LuaMethod("WT_BATTLEGROUP", GetWT_BATTLEGROUP),
		new LuaMethod("WT_FRIEND", GetWT_FRIEND),
		new LuaMethod("WT_GRADECUP", GetWT_GRADECUP),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs.proto.msg.WatchType", typeof(telnorix.proto.msg.WatchType), enums);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWT_FSER(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.WatchType.WT_FSER);
		// Returning 1 tells Lua the callback left one result on its stack.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWT_BATTLEGROUP(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.WatchType.WT_BATTLEGROUP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWT_FRIEND(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.WatchType.WT_FRIEND);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWT_GRADECUP(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.WatchType.WT_GRADECUP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The Lua number at stack slot 1 is truncated toward zero, so 2.7 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast accepts any int, so a number with no named member still yields a WatchType of
		// that value.
		telnorix.proto.msg.WatchType o = (telnorix.proto.msg.WatchType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
