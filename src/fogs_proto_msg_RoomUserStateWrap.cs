/*
 * Publishes the RoomUserState enum to Lua as a library of zero-argument functions, one per named
 * member, each pushing its constant and reporting one result. IntToEnum turns a plain number back
 * into the enum, so the result can be stored through the RoomMemberInfo state setter.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_RoomUserStateWrap
{
	public fogs_proto_msg_RoomUserStateWrap()
	{
	}

	/// <summary>
	/// Built once as a static table and passed to RegisterLib. Adding an enum member to scripting
	/// needs a new getter function and an entry here.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("RUS_NONE", GetRUS_NONE),
        new LuaMethod("RUS_IDLE", GetRUS_IDLE),
        new LuaMethod("RUS_WAIT", GetRUS_WAIT),
        new LuaMethod("RUS_NORMAL", GetRUS_NORMAL),
        new LuaMethod("RUS_RETURN", GetRUS_RETURN),
        new LuaMethod("RUS_OFFLINE", GetRUS_OFFLINE),
        new LuaMethod("RUS_CLOSE", GetRUS_CLOSE),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(System.IntPtr L)
	{
		// Unlike the RoomMemberInfo wrapper, this passes no field table and no base type.
		LuaScriptMgr.RegisterLib(L, "fogs.proto.msg.RoomUserState", typeof(telnorix.proto.msg.RoomUserState), enums);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetRUS_NONE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RoomUserState.RUS_NONE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetRUS_IDLE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RoomUserState.RUS_IDLE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetRUS_WAIT(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RoomUserState.RUS_WAIT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetRUS_NORMAL(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RoomUserState.RUS_NORMAL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetRUS_RETURN(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RoomUserState.RUS_RETURN);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetRUS_OFFLINE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RoomUserState.RUS_OFFLINE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetRUS_CLOSE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RoomUserState.RUS_CLOSE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// Slot 1 is read as a number and cast to int, which drops any fraction, so 2.9 becomes 2.
		// A C# enum cast accepts any int, so 42 still gives a RoomUserState value even if no named
		// member has it.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		System.Enum o = (telnorix.proto.msg.RoomUserState)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
