/*
 * Exposes the AdditionalExtraInfo message type to Lua: Register installs a library table with a
 * constructor, a class-type getter and a read-only return_task field. Each callback reads its
 * arguments from the Lua stack at L and returns how many values it pushed.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_AdditionalExtraInfoWrap
{
	public fogs_proto_msg_AdditionalExtraInfoWrap()
	{
	}
	private static Type classType = typeof(telnorix.proto.msg.AdditionalExtraInfo);
	public static void Register(IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]{new LuaMethod("New", _Createfogs_proto_msg_AdditionalExtraInfo), new LuaMethod("GetClassType", GetClassType)};
		// A null setter makes return_task read-only from scripts.
		LuaField[] fields = new LuaField[]{new LuaField("return_task", get_return_task, null)};
		LuaScriptMgr.RegisterLib(L, "fogs.proto.msg.AdditionalExtraInfo", typeof(telnorix.proto.msg.AdditionalExtraInfo), reg, fields, typeof(object));
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Createfogs_proto_msg_AdditionalExtraInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		// Only a call with no arguments builds a message; any argument raises a Lua error.
		if (count == 0)
		{
			telnorix.proto.msg.AdditionalExtraInfo obj = new telnorix.proto.msg.AdditionalExtraInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: fogs.proto.msg.AdditionalExtraInfo.New");
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_return_task(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.AdditionalExtraInfo obj = (telnorix.proto.msg.AdditionalExtraInfo)o;
		// Null means stack slot 1 held no such message: a table gets an unknown-member error,
		// anything else a nil-index error.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name return_task");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index return_task on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, obj.return_task);
		return 1;
	}
}
