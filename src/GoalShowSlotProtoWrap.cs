/*
 * Exposes GoalShowSlotProto to Lua scripts as a class with a parameterless New and three
 * read-write fields: id, goal_show_uuid and goal_show_id. Register installs the callbacks through
 * LuaScriptMgr.RegisterLib. Each getter reads the receiver at stack slot 1 and pushes one value;
 * each setter takes the new value from slot 3 and pushes nothing. The two id fields are written as
 * uint numbers, while goal_show_uuid is read as a string.
 */
using System;
using LuaInterface;

public class GoalShowSlotProtoWrap
{
	public GoalShowSlotProtoWrap()
	{
	}
	/// <summary>
	/// Returned by GetClassType so scripts can reach the proto's Type.
	/// </summary>
	static Type classType = typeof(telnorix.proto.msg.GoalShowSlotProto);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", _CreateGoalShowSlotProto),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter, so all three fields can be assigned from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("goal_show_uuid", get_goal_show_uuid, set_goal_show_uuid),
			new LuaField("goal_show_id", get_goal_show_id, set_goal_show_id),
		};

		LuaScriptMgr.RegisterLib(L, "GoalShowSlotProto", typeof(telnorix.proto.msg.GoalShowSlotProto), methods, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGoalShowSlotProto(IntPtr L)
	{
		// Only the zero-argument form exists; New with any arguments reports an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			telnorix.proto.msg.GoalShowSlotProto obj = new telnorix.proto.msg.GoalShowSlotProto();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: fogs.proto.msg.GoalShowSlotProto.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// A missing receiver gives null here; if slot 1 is a table the unknown-member message is
		// used, otherwise the nil-index message.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.GoalShowSlotProto obj = (telnorix.proto.msg.GoalShowSlotProto)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goal_show_uuid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.GoalShowSlotProto obj = (telnorix.proto.msg.GoalShowSlotProto)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goal_show_uuid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goal_show_uuid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goal_show_uuid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goal_show_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.GoalShowSlotProto obj = (telnorix.proto.msg.GoalShowSlotProto)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goal_show_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goal_show_id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goal_show_id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.GoalShowSlotProto obj = (telnorix.proto.msg.GoalShowSlotProto)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// The value comes from slot 3, after the receiver and key, and is cast from the Lua number
		// to uint.
		obj.id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goal_show_uuid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.GoalShowSlotProto obj = (telnorix.proto.msg.GoalShowSlotProto)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goal_show_uuid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goal_show_uuid on a nil value");
			}
		}

		// Read with GetString rather than GetNumber, unlike the two numeric fields.
		obj.goal_show_uuid = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goal_show_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.GoalShowSlotProto obj = (telnorix.proto.msg.GoalShowSlotProto)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goal_show_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goal_show_id on a nil value");
			}
		}

		// Same slot-3 read and uint cast as the id setter.
		obj.goal_show_id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
