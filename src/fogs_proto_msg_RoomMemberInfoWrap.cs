/*
 * Exposes the RoomMemberInfo message type to Lua scripts. Register hands LuaScriptMgr.RegisterLib
 * a constructor, a type getter and ten named getter/setter pairs, and RegisterLib binds them under
 * a dotted Lua name. Every accessor takes the same path: it fetches the target object from stack
 * slot 1 and raises a Lua error if that comes back null. A getter then pushes one field and
 * reports one result, while a setter converts slot 3, stores it and reports none. Plain numeric
 * fields are read with GetNumber, while state, user_info and npc_info go through GetNetObject
 * against their .NET types.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_RoomMemberInfoWrap
{
	public fogs_proto_msg_RoomMemberInfoWrap()
	{
	}

	/// <summary>
	/// Held in a static field so GetClassType can push the same Type object on every call.
	/// </summary>
	private static System.Type classType = typeof(telnorix.proto.msg.RoomMemberInfo);

	public static void Register(System.IntPtr L)
	{
		// Functions placed on the library table itself rather than on instances: New builds an
		// empty message and GetClassType returns its .NET Type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _Createfogs_proto_msg_RoomMemberInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible field name with its getter and setter. The names equal
		// the C# members they touch, so adding a member to scripting means writing both accessors
		// and adding one line here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("pos", get_pos, set_pos),
			new LuaField("state", get_state, set_state),
			new LuaField("role_id", get_role_id, set_role_id),
			new LuaField("npc_flag", get_npc_flag, set_npc_flag),
			new LuaField("user_info", get_user_info, set_user_info),
			new LuaField("npc_info", get_npc_info, set_npc_info),
			new LuaField("select_step", get_select_step, set_select_step),
			new LuaField("confirm_step", get_confirm_step, set_confirm_step),
			new LuaField("confirm_time", get_confirm_time, set_confirm_time),
			new LuaField("grade", get_grade, set_grade),
		};
		
		// The string is the name Lua code uses to reach this library, and it differs from the C#
		// namespace of the wrapped type. System.Object is passed as the base type.
		LuaScriptMgr.RegisterLib(L, "fogs.proto.msg.RoomMemberInfo", typeof(telnorix.proto.msg.RoomMemberInfo), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _Createfogs_proto_msg_RoomMemberInfo(System.IntPtr L)
	{
		// Only a call with no arguments is accepted, so New(x) raises an error instead of silently
		// ignoring x.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			telnorix.proto.msg.RoomMemberInfo obj = new telnorix.proto.msg.RoomMemberInfo();
			LuaScriptMgr.PushObject(L, obj);
			// One result, the new object, is left on the stack for the Lua caller.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: fogs.proto.msg.RoomMemberInfo.New");
		}
		
		// Zero tells Lua that no results were pushed.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type, giving scripts access to the .NET type behind this library.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pos(System.IntPtr L)
	{
		// The owning object always sits in slot 1. The explicit cast lets null through to the
		// check below, but a .NET object of some other type throws InvalidCastException here.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			// The message depends on slot 1's Lua type. A table yields "unknown member name", and
			// anything else, such as a nil variable, yields the nil-index message.
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pos on a nil value");
			}
		}
		
		// One result goes back to Lua, which is why the getter returns 1.
		LuaScriptMgr.Push(L, obj.pos);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_state(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name state");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index state on a nil value");
			}
		}
		
		// The enum value goes through the same Push call that the RoomUserState library uses for
		// its constants.
		LuaScriptMgr.Push(L, obj.state);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_role_id(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name role_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index role_id on a nil value");
			}
		}
		
		// Same pattern as pos: null check on slot 1, then one value pushed.
		LuaScriptMgr.Push(L, obj.role_id);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_npc_flag(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npc_flag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npc_flag on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.npc_flag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_user_info(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name user_info");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index user_info on a nil value");
			}
		}
		
		// The nested message goes through PushObject rather than Push, so Lua receives it as a
		// wrapped .NET object instead of a converted scalar.
		LuaScriptMgr.PushObject(L, obj.user_info);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_npc_info(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npc_info");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npc_info on a nil value");
			}
		}
		
		// Like user_info, this nested message is pushed as an object.
		LuaScriptMgr.PushObject(L, obj.npc_info);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_select_step(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name select_step");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index select_step on a nil value");
			}
		}
		
		// Same pattern as the other scalar getters.
		LuaScriptMgr.Push(L, obj.select_step);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_confirm_step(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name confirm_step");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index confirm_step on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.confirm_step);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_confirm_time(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name confirm_time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index confirm_time on a nil value");
			}
		}
		
		// The value is pushed unchanged. Scripts receive whatever number the message holds, with
		// no time conversion.
		LuaScriptMgr.Push(L, obj.confirm_time);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_grade(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grade on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.grade);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_pos(System.IntPtr L)
	{
		// Setters repeat the getters' null check, so writing to a nil object fails with the same
		// messages as reading from one.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pos on a nil value");
			}
		}
		
		// The new value is in slot 3, and slot 2 is not read here. GetNumber yields a double, and
		// the uint cast drops any fraction, so 3.7 stores 3.
		obj.pos = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_state(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name state");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index state on a nil value");
			}
		}
		
		// Slot 3 is converted against the RoomUserState type. Values pushed by the RoomUserState
		// library, including the result of its IntToEnum, fit here.
		obj.state = (telnorix.proto.msg.RoomUserState)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.RoomUserState));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_role_id(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name role_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index role_id on a nil value");
			}
		}
		
		// Same truncating number-to-uint conversion as pos.
		obj.role_id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_npc_flag(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npc_flag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npc_flag on a nil value");
			}
		}
		
		obj.npc_flag = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_user_info(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name user_info");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index user_info on a nil value");
			}
		}
		
		// Slot 3 is converted against UserInfo, matching the object the user_info getter hands
		// out.
		obj.user_info = (telnorix.proto.msg.UserInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.UserInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_npc_info(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npc_info");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npc_info on a nil value");
			}
		}
		
		// Slot 3 is converted against NpcInfo, in the same way as user_info.
		obj.npc_info = (telnorix.proto.msg.NpcInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.NpcInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_select_step(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name select_step");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index select_step on a nil value");
			}
		}
		
		// Same truncating conversion from slot 3, so select_step = 2.5 stores 2.
		obj.select_step = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_confirm_step(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name confirm_step");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index confirm_step on a nil value");
			}
		}
		
		obj.confirm_step = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_confirm_time(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name confirm_time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index confirm_time on a nil value");
			}
		}
		
		// Same truncating uint conversion as the other numeric setters.
		obj.confirm_time = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_grade(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grade on a nil value");
			}
		}
		
		// Same pattern as pos: slot 3 is read as a number and stored as uint.
		obj.grade = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
