/*
 * Publishes the protocol's NotifyTeamRoomType enum to Lua as fogs.proto.msg.NotifyTeamRoomType,
 * with one getter per update kind and an IntToEnum converter. Register must run on a Lua state
 * before scripts use the table.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_NotifyTeamRoomTypeWrap
{
	public fogs_proto_msg_NotifyTeamRoomTypeWrap()
	{
	}
	/// <summary>
	/// Each name is the Lua-side key; a new enum member also needs its own getter and an entry
	/// here.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("TRT_ADD", GetTRT_ADD),
		new LuaMethod("TRT_UPDATE", GetTRT_UPDATE),
		new LuaMethod("TRT_DELETE", GetTRT_DELETE),
		new LuaMethod("TRT_RESTORE", GetTRT_RESTORE),
		new LuaMethod("TRT_ERASE", GetTRT_ERASE),
		new LuaMethod("IntToEnum", IntToEnum),
	};
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs.proto.msg.NotifyTeamRoomType", typeof(telnorix.proto.msg.NotifyTeamRoomType), enums);
	}

	/// <summary>
	/// Pushes one fixed value and returns 1, so Lua receives exactly that result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTRT_ADD(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.NotifyTeamRoomType.TRT_ADD);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTRT_UPDATE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.NotifyTeamRoomType.TRT_UPDATE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTRT_DELETE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.NotifyTeamRoomType.TRT_DELETE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTRT_RESTORE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.NotifyTeamRoomType.TRT_RESTORE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTRT_ERASE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.NotifyTeamRoomType.TRT_ERASE);
		return 1;
	}

	/// <summary>
	/// Truncates argument 1 toward zero, so 2.5 becomes 2. The unchecked cast means a number
	/// matching none of the five names still comes back as a NotifyTeamRoomType instead of failing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		telnorix.proto.msg.NotifyTeamRoomType o = (telnorix.proto.msg.NotifyTeamRoomType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
