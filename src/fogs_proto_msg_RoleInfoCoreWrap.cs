/*
 * Binds RoleInfoCore to Lua so scripts can build role records and work with their nine fields.
 * Register publishes New, GetClassType and a field table. Six fields have a getter and a setter.
 * The three slot-info fields have only a getter, so Lua can read them but has no setter to assign
 * through. Every callback finds its RoleInfoCore in stack slot 1 and raises a Lua error naming the
 * field when that slot does not resolve to an object. Setters take the new value from slot 3:
 * number fields go through a UInt32 cast, while acc_id is read as a string.
 */
using System;
using telnorix.proto.msg;
using LuaInterface;


/// <summary>
/// Only the static callbacks and Register are used, so the empty constructor exists only as a
/// default.
/// </summary>
public class fogs_proto_msg_RoleInfoCoreWrap
{
	public fogs_proto_msg_RoleInfoCoreWrap()
	{
	}

	/// <summary>
	/// Computed once for the class and pushed by GetClassType whenever a script asks for the type.
	/// </summary>
	private static Type classType = typeof(RoleInfoCore);

	/// <summary>
	/// Must be called on a Lua state before any script refers to fogs.proto.msg.RoleInfoCore;
	/// typeof(object) is given as the base type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _Createfogs_proto_msg_RoleInfoCore),
			new LuaMethod("GetClassType", GetClassType)
		};

		// A null setter leaves a field with no write callback. The three slot-info entries
		// therefore expose their objects for reading only, and the other six can be both read and
		// assigned.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("skill_slot_info", get_skill_slot_info, null),
			new LuaField("fashion_slot_info", get_fashion_slot_info, null),
			new LuaField("index", get_index, set_index),
			new LuaField("acc_id", get_acc_id, set_acc_id),
			new LuaField("badge_book_id", get_badge_book_id, set_badge_book_id),
			new LuaField("is_show_fashion", get_is_show_fashion, set_is_show_fashion),
			new LuaField("grade", get_grade, set_grade),
			new LuaField("goal_show_slot_info", get_goal_show_slot_info, null)
		};

		LuaScriptMgr.RegisterLib(L, "fogs.proto.msg.RoleInfoCore", typeof(RoleInfoCore), regs, fields, typeof(object));
	}

	/// <summary>
	/// Accepts only a call with no arguments. New() pushes one fresh RoleInfoCore and returns 1,
	/// while New(1) or any other argument count raises the invalid-arguments error and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createfogs_proto_msg_RoleInfoCore(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			RoleInfoCore obj = new RoleInfoCore();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: fogs.proto.msg.RoleInfoCore.New");
			return 0;
		}
	}

	/// <summary>
	/// Pushes the cached classType and returns 1 for that single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every getter reads the object from slot 1. When that is null, a table there means the name
	/// is not a member, and any other Lua type is reported as indexing nil. It then pushes the
	/// field and returns 1 for the one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RoleInfoCore self = (RoleInfoCore)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

        LuaScriptMgr.Push(L, self.id);
		return 1;
	}

	/// <summary>
	/// Unlike the plain-value getters, this pushes the field with PushObject, the same call New
	/// uses for a fresh instance. There is no setter for it, so scripts can only reach it through
	/// this getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skill_slot_info(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RoleInfoCore self = (RoleInfoCore)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skill_slot_info");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skill_slot_info on a nil value");
			}
		}

        LuaScriptMgr.PushObject(L, self.skill_slot_info);
		return 1;
	}

	/// <summary>
	/// Pushed with PushObject like skill_slot_info, and likewise registered without a setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fashion_slot_info(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RoleInfoCore self = (RoleInfoCore)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fashion_slot_info");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fashion_slot_info on a nil value");
			}
		}

        LuaScriptMgr.PushObject(L, self.fashion_slot_info);
		return 1;
	}

	/// <summary>
	/// The error text reads "index index" because the field itself is named index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_index(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RoleInfoCore self = (RoleInfoCore)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}

        LuaScriptMgr.Push(L, self.index);
		return 1;
	}

	/// <summary>
	/// acc_id is the one field held as a string, so Push sends a string here rather than a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_acc_id(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RoleInfoCore self = (RoleInfoCore)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name acc_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index acc_id on a nil value");
			}
		}

        LuaScriptMgr.Push(L, self.acc_id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_badge_book_id(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RoleInfoCore self = (RoleInfoCore)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name badge_book_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index badge_book_id on a nil value");
			}
		}

        LuaScriptMgr.Push(L, self.badge_book_id);
		return 1;
	}

	/// <summary>
	/// is_show_fashion is stored as a UInt32, not a bool, so scripts read a number here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_is_show_fashion(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RoleInfoCore self = (RoleInfoCore)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name is_show_fashion");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index is_show_fashion on a nil value");
			}
		}

        LuaScriptMgr.Push(L, self.is_show_fashion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_grade(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RoleInfoCore self = (RoleInfoCore)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grade on a nil value");
			}
		}

        LuaScriptMgr.Push(L, self.grade);
		return 1;
	}

	/// <summary>
	/// The third read-only slot-info field, pushed with PushObject like the other two.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goal_show_slot_info(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RoleInfoCore self = (RoleInfoCore)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name goal_show_slot_info");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index goal_show_slot_info on a nil value");
			}
		}

        LuaScriptMgr.PushObject(L, self.goal_show_slot_info);
		return 1;
	}

	/// <summary>
	/// Setters check slot 1 as the getters do, then read the assigned value from slot 3 and return
	/// 0 because nothing is pushed. Numbers arrive as double, and the UInt32 cast drops any
	/// fraction, so assigning 7.9 stores 7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RoleInfoCore self = (RoleInfoCore)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		self.id = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_index(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RoleInfoCore self = (RoleInfoCore)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}

		self.index = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Unlike the other setters, this one reads slot 3 with GetString and stores the result without
	/// any numeric conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_acc_id(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RoleInfoCore self = (RoleInfoCore)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name acc_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index acc_id on a nil value");
			}
		}

        self.acc_id = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_badge_book_id(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RoleInfoCore self = (RoleInfoCore)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name badge_book_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index badge_book_id on a nil value");
			}
		}

		self.badge_book_id = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// The flag is set from a number through the UInt32 cast, so assigning 1 stores 1 and assigning
	/// 0.5 stores 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_is_show_fashion(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RoleInfoCore self = (RoleInfoCore)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name is_show_fashion");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index is_show_fashion on a nil value");
			}
		}

		self.is_show_fashion = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// The last setter; grade goes through the same slot-3 read and UInt32 cast as id, index and
	/// badge_book_id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_grade(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RoleInfoCore self = (RoleInfoCore)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grade on a nil value");
			}
		}

		self.grade = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

}
