/*
 * Lets Lua scripts create RechargeRetGoods messages and read or assign their five fields. Register
 * installs a library under the dotted type name. The library has two functions, New and
 * GetClassType, and a field table that pairs each field name with a static getter and setter.
 * Every callback receives the Lua state, takes the target object from stack slot 1, raises a Lua
 * error when that slot yields no object, and otherwise pushes or assigns one field. Register has
 * to run on a state before scripts use the name, and the only state the callbacks share is the
 * cached classType.
 */
using System;
using telnorix.proto.msg;
using LuaInterface;


/// <summary>
/// All members are static callbacks keyed by the Lua state, so the empty public constructor is
/// never needed to use the binding.
/// </summary>
public class fogs_proto_msg_RechargeRetGoodsWrap
{
	public fogs_proto_msg_RechargeRetGoodsWrap()
	{
	}

	/// <summary>
	/// Computed once for the class and handed to scripts by GetClassType.
	/// </summary>
	private static Type classType = typeof(RechargeRetGoods);

	/// <summary>
	/// Passes typeof(object) as the base type, so the library is registered with no richer parent
	/// type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _Createfogs_proto_msg_RechargeRetGoods),
			new LuaMethod("GetClassType", GetClassType)
		};

		// Every entry has both a getter and a setter, so all five fields are readable and writable
		// from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("charge_num", get_charge_num, set_charge_num),
			new LuaField("award_times", get_award_times, set_award_times),
			new LuaField("award_state", get_award_state, set_award_state),
			new LuaField("over_time", get_over_time, set_over_time)
		};

		LuaScriptMgr.RegisterLib(L, "fogs.proto.msg.RechargeRetGoods", typeof(RechargeRetGoods), regs, fields, typeof(object));
	}

	/// <summary>
	/// New only accepts an empty call: lua_gettop counts the arguments the caller passed, so New()
	/// leaves one fresh object on the stack and returns 1, while New(5) raises the
	/// invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createfogs_proto_msg_RechargeRetGoods(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			RechargeRetGoods obj = new RechargeRetGoods();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: fogs.proto.msg.RechargeRetGoods.New");
			return 0;
		}
	}

	/// <summary>
	/// Returns 1 because exactly one value, the cached Type, is pushed for the caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every getter has the same shape. It reads the object from slot 1; if that resolves to null,
	/// a table in that slot is reported as an unknown member and anything else as indexing nil. It
	/// then pushes the field and returns 1 for the one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeRetGoods self = (RechargeRetGoods)obj;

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
	/// Same checks as get_id; only the field name in the messages and the value pushed differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_charge_num(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeRetGoods self = (RechargeRetGoods)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name charge_num");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index charge_num on a nil value");
			}
		}

        LuaScriptMgr.Push(L, self.charge_num);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_award_times(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeRetGoods self = (RechargeRetGoods)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name award_times");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index award_times on a nil value");
			}
		}

        LuaScriptMgr.Push(L, self.award_times);
		return 1;
	}

	/// <summary>
	/// award_state is read back as the stored UInt32, so scripts see it as a plain number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_award_state(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeRetGoods self = (RechargeRetGoods)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name award_state");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index award_state on a nil value");
			}
		}

        LuaScriptMgr.Push(L, self.award_state);
		return 1;
	}

	/// <summary>
	/// The last getter; over_time comes back as the number that set_over_time stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_over_time(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeRetGoods self = (RechargeRetGoods)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name over_time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index over_time on a nil value");
			}
		}

        LuaScriptMgr.Push(L, self.over_time);
		return 1;
	}

	/// <summary>
	/// Every setter checks slot 1 the same way the getters do, then takes the assigned value from
	/// slot 3. It returns 0 because it pushes nothing back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeRetGoods self = (RechargeRetGoods)obj;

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

		// Lua numbers arrive as double, and the cast to UInt32 drops any fraction, so assigning
		// 3.7 stores 3.
		self.id = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_charge_num(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeRetGoods self = (RechargeRetGoods)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name charge_num");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index charge_num on a nil value");
			}
		}

		// Same number-to-UInt32 conversion as set_id, so 10.9 stores 10.
		self.charge_num = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_award_times(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeRetGoods self = (RechargeRetGoods)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name award_times");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index award_times on a nil value");
			}
		}

		self.award_times = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_award_state(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeRetGoods self = (RechargeRetGoods)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name award_state");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index award_state on a nil value");
			}
		}

		// award_state is stored as a UInt32 like the other fields, so its states are plain
		// numbers.
		self.award_state = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_over_time(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        RechargeRetGoods self = (RechargeRetGoods)obj;

		if (self == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name over_time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index over_time on a nil value");
			}
		}

		// The last setter; it follows the same slot-3 read and UInt32 cast as the others.
		self.over_time = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

}
