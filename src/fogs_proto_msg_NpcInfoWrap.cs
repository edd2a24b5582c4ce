/*
 * Lets Lua scripts create NpcInfo protocol records and read or write their four fields as members.
 * Register installs New, GetClassType and one getter/setter pair per field under
 * fogs.proto.msg.NpcInfo. Every accessor takes the instance from stack slot 1 and raises a Lua
 * error when that slot holds no NpcInfo. Setters take the new value from slot 3.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_NpcInfoWrap
{
	public fogs_proto_msg_NpcInfoWrap()
	{
	}
	/// <summary>
	/// Cached once and pushed by GetClassType on every call.
	/// </summary>
	private static Type classType = typeof(telnorix.proto.msg.NpcInfo);

	public static void Register(IntPtr L)
	{
		// The regs become functions on the library table, while each field routes reads and writes
		// of its name to the paired get_ and set_ callbacks.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _Createfogs_proto_msg_NpcInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("npc_id", get_npc_id, set_npc_id),
			new LuaField("npc_name", get_npc_name, set_npc_name),
			new LuaField("robot_occup", get_robot_occup, set_robot_occup),
			new LuaField("npc_icon", get_npc_icon, set_npc_icon),
		};

		LuaScriptMgr.RegisterLib(L, "fogs.proto.msg.NpcInfo", typeof(telnorix.proto.msg.NpcInfo), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Createfogs_proto_msg_NpcInfo(IntPtr L)
	{
		// lua_gettop gives the argument count. Only New() with no arguments builds an instance;
		// any argument, as in New(5), raises the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			telnorix.proto.msg.NpcInfo obj = new telnorix.proto.msg.NpcInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else 
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: fogs.proto.msg.NpcInfo.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_npc_id(IntPtr L)
	{
		// Slot 1 holds the object being indexed. A null result means no wrapped object is there;
		// if it wraps some other type, the cast on the next line throws instead.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.NpcInfo obj = (telnorix.proto.msg.NpcInfo)o;

		if (obj == null)
		{
			// The message depends on what was indexed: a plain Lua table gets the unknown-member
			// message, anything else, such as nil, gets the nil-index message. luaL_error raises a
			// Lua error, so control does not reach the push below.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npc_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npc_id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.npc_id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_npc_name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.NpcInfo obj = (telnorix.proto.msg.NpcInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npc_name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npc_name on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.npc_name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_robot_occup(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.NpcInfo obj = (telnorix.proto.msg.NpcInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name robot_occup");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index robot_occup on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.robot_occup);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_npc_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.NpcInfo obj = (telnorix.proto.msg.NpcInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npc_icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npc_icon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.npc_icon);
		return 1;
	}

	/// <summary>
	/// Shares the getter's lookup and error path. It returns 0 because an assignment gives Lua no
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_npc_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.NpcInfo obj = (telnorix.proto.msg.NpcInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npc_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npc_id on a nil value");
			}
		}

		// For obj.npc_id = v, Lua's __newindex passes the object, key and value in slots 1 to 3,
		// so the value is read from slot 3. The double is truncated to uint, so 42.7 stores 42.
		obj.npc_id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_npc_name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.NpcInfo obj = (telnorix.proto.msg.NpcInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npc_name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npc_name on a nil value");
			}
		}

		obj.npc_name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_robot_occup(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.NpcInfo obj = (telnorix.proto.msg.NpcInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name robot_occup");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index robot_occup on a nil value");
			}
		}

		// The value must arrive as a RoomRobotOccup enum object. GetNetObject fetches it by that
		// type, and the result is unboxed to int before the cast back to the enum.
		obj.robot_occup = (telnorix.proto.msg.RoomRobotOccup)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.RoomRobotOccup));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_npc_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.NpcInfo obj = (telnorix.proto.msg.NpcInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npc_icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npc_icon on a nil value");
			}
		}

		// As in set_npc_id, the Lua number in slot 3 is truncated to uint, so 7.9 stores 7.
		obj.npc_icon = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
