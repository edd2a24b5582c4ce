/*
 * Exposes the VipInfo message type to Lua scripts. Register builds a table of two static functions
 * and eighteen field accessors and passes them to LuaScriptMgr.RegisterLib under the Lua name
 * fogs.proto.msg.VipInfo, so it must run against a Lua state before any script uses that name.
 * Each accessor is a Lua C function that resolves the VipInfo instance from stack slot 1 and
 * raises a Lua error when it resolves to null. A getter then pushes one field value, and a setter
 * writes the number in slot 3 into a UInt32 field. Fourteen fields are read-write and four are
 * read-only, and the only shared state is the cached Type.
 */
using System;
using telnorix.proto.msg;
using LuaInterface;

public class fogs_proto_msg_VipInfoWrap
{
	
    /// <summary>
    /// The instance constructor does nothing. Every member Lua reaches is static, so registration
    /// never needs an instance of this class.
    /// </summary>
    public fogs_proto_msg_VipInfoWrap()
	{
	}
	
	/// <summary>
	/// Computed once when the class is initialised and returned by GetClassType, so every call
	/// hands Lua the same Type object.
	/// </summary>
	private static Type classType = typeof(VipInfo);
	
	/// <summary>
	/// Builds both tables and registers them in a single RegisterLib call. Calling it again on the
	/// same state repeats that registration with identical tables.
	/// </summary>
	public static void Register(IntPtr L)
	{    	
		// Functions reached on the library table itself rather than on an instance: New constructs
		// a VipInfo and GetClassType returns its CLR type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _Createfogs_proto_msg_VipInfo),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// Each entry pairs a Lua field name with its getter and setter. A null setter leaves the
		// field readable but not assignable from Lua, which applies to gift, recharge_rec,
		// other_rec and buy_first_recharge. A renamed VipInfo member needs both its string here
		// and its accessor changed together.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("exp", get_exp, set_exp),
			new LuaField("gift", get_gift, null),
			new LuaField("recharge_rec", get_recharge_rec, null),
			new LuaField("first_recharge", get_first_recharge, set_first_recharge),
			new LuaField("total_recharge", get_total_recharge, set_total_recharge),
			new LuaField("first_vip", get_first_vip, set_first_vip),
			new LuaField("last_recharge", get_last_recharge, set_last_recharge),
			new LuaField("is_down_level", get_is_down_level, set_is_down_level),
			new LuaField("last_weekly_award", get_last_weekly_award, set_last_weekly_award),
			new LuaField("level", get_level, set_level),
			new LuaField("last_expired_notified", get_last_expired_notified, set_last_expired_notified),
			new LuaField("recharge_rec_flag", get_recharge_rec_flag, set_recharge_rec_flag),
			new LuaField("daily_recharge", get_daily_recharge, set_daily_recharge),
			new LuaField("last_recharge_time", get_last_recharge_time, set_last_recharge_time),
			new LuaField("daily_recharge_flag", get_daily_recharge_flag, set_daily_recharge_flag),
			new LuaField("other_rec", get_other_rec, null),
			new LuaField("buy_first_recharge", get_buy_first_recharge, null),
			new LuaField("first_recharge_time", get_first_recharge_time, set_first_recharge_time),
		};
		
		// The string is the name scripts index to reach these members, and typeof(object) is given
		// as the base type.
		LuaScriptMgr.RegisterLib(L, "fogs.proto.msg.VipInfo", typeof(VipInfo), regs, fields, typeof(object));
	}
	
    /// <summary>
    /// Accepts only a call with no arguments, because lua_gettop counts every value on the stack.
    /// VipInfo.New() gives a count of 0 and builds a fresh instance. VipInfo:New() passes the table
    /// as a hidden first argument, giving a count of 1, so it reaches the luaL_error branch
    /// instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _Createfogs_proto_msg_VipInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 0)
		{
			VipInfo obj = new VipInfo();
			// The new instance goes onto the stack, and the return value of 1 tells Lua how many
			// results the call produced.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		// Reached for any nonzero argument count. The 0 that follows reports no results under the
		// C-function return convention.
		LuaDLL.luaL_error(L, "invalid arguments to method: fogs.proto.msg.VipInfo.New");
		return 0;
	}
	
	/// <summary>
	/// Pushes the cached classType as the single result and ignores any arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	/// <summary>
	/// Every get_ function below follows this shape. The instance is read from slot 1 and cast to
	/// VipInfo. On null, the error text depends on the raw Lua type in that slot. On success,
	/// exactly one value is pushed and 1 is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_exp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			// Checks the raw Lua value rather than the resolved object. A table in slot 1 produces
			// the unknown-member message, while nil or any other type produces the nil-index
			// message.
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exp on a nil value");
			}
		}
		
		// Push is used for the scalar fields, and the pushed value is the getter's single result.
		LuaScriptMgr.Push(L, obj.exp);
		return 1;
	}
	
	/// <summary>
	/// Read-only from Lua, since Register pairs it with a null setter. Unlike the scalar getters,
	/// it pushes its value with PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_gift(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gift");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gift on a nil value");
			}
		}
		
		// PushObject is the push path used here for each of the four fields without a setter.
		LuaScriptMgr.PushObject(L, obj.gift);
		return 1;
	}
	
	/// <summary>
	/// Same null handling as the other getters. Read-only from Lua and pushed with PushObject, like
	/// gift.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_recharge_rec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recharge_rec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recharge_rec on a nil value");
			}
		}
		
		LuaScriptMgr.PushObject(L, obj.recharge_rec);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_first_recharge(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name first_recharge");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index first_recharge on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.first_recharge);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_total_recharge(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name total_recharge");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index total_recharge on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.total_recharge);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_first_vip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name first_vip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index first_vip on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.first_vip);
		return 1;
	}
	
	/// <summary>
	/// Reads last_recharge. Its setter further down writes the same field, so the two must stay
	/// paired in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_last_recharge(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name last_recharge");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index last_recharge on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.last_recharge);
		return 1;
	}
	
	/// <summary>
	/// A plain scalar getter. The value pushed is whatever number the UInt32 field holds, with no
	/// translation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_is_down_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name is_down_level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index is_down_level on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.is_down_level);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_last_weekly_award(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name last_weekly_award");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index last_weekly_award on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.last_weekly_award);
		return 1;
	}
	
	/// <summary>
	/// Reads level through the same slot-1 lookup, with the same two error messages as every other
	/// getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.level);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_last_expired_notified(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name last_expired_notified");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index last_expired_notified on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.last_expired_notified);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_recharge_rec_flag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recharge_rec_flag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recharge_rec_flag on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.recharge_rec_flag);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_daily_recharge(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name daily_recharge");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index daily_recharge on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.daily_recharge);
		return 1;
	}
	
	/// <summary>
	/// One of the two time-named fields. Like the others, it is pushed as a number with no
	/// conversion in this getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_last_recharge_time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name last_recharge_time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index last_recharge_time on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.last_recharge_time);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_daily_recharge_flag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name daily_recharge_flag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index daily_recharge_flag on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.daily_recharge_flag);
		return 1;
	}
	
	/// <summary>
	/// Read-only from Lua, like gift and recharge_rec, and pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_other_rec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name other_rec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index other_rec on a nil value");
			}
		}
		
		LuaScriptMgr.PushObject(L, obj.other_rec);
		return 1;
	}
	
	/// <summary>
	/// The last of the four read-only fields. It has no set_ counterpart in this class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_buy_first_recharge(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buy_first_recharge");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buy_first_recharge on a nil value");
			}
		}
		
		LuaScriptMgr.PushObject(L, obj.buy_first_recharge);
		return 1;
	}
	
	/// <summary>
	/// Pushes first_recharge_time. Its setter, set_first_recharge_time, is the last method in the
	/// class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_first_recharge_time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name first_recharge_time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index first_recharge_time on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.first_recharge_time);
		return 1;
	}
	
	/// <summary>
	/// Every set_ function below follows this shape. The instance is in slot 1, the field name in
	/// slot 2 and the new value in slot 3, matching the order of an indexed assignment. It returns
	/// 0 because an assignment produces no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		// Raises the same messages as the matching getter, so a failed read and a failed write of
		// exp report the same text.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exp on a nil value");
			}
		}
		
		// Slot 3 is read as a number and explicitly cast to UInt32, which drops any fraction
		// toward zero, so assigning 12.9 from Lua stores 12.
		obj.exp = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	/// <summary>
	/// Writes first_recharge only. No other field of the instance is touched by this assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_first_recharge(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name first_recharge");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index first_recharge on a nil value");
			}
		}
		
		obj.first_recharge = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	/// <summary>
	/// Writes total_recharge through the same cast, so a fractional amount such as 99.5 is stored
	/// as 99.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_total_recharge(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name total_recharge");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index total_recharge on a nil value");
			}
		}
		
		obj.total_recharge = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	/// <summary>
	/// Same lookup and cast as set_exp, applied to first_vip.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_first_vip(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name first_vip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index first_vip on a nil value");
			}
		}
		
		obj.first_vip = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	/// <summary>
	/// Changes only last_recharge. last_recharge_time and the other related fields keep their
	/// values unless Lua assigns them separately.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_last_recharge(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name last_recharge");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index last_recharge on a nil value");
			}
		}
		
		obj.last_recharge = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	/// <summary>
	/// Stored as a UInt32 like every other writable field, so scripts assign a number here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_is_down_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name is_down_level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index is_down_level on a nil value");
			}
		}
		
		obj.is_down_level = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	/// <summary>
	/// Same slot layout: the key in slot 2 is not read, because the field is fixed by which setter
	/// Register attached.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_last_weekly_award(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name last_weekly_award");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index last_weekly_award on a nil value");
			}
		}
		
		obj.last_weekly_award = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	/// <summary>
	/// Writes level with the same truncating cast, so assigning 3.99 stores 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}
		
		obj.level = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	/// <summary>
	/// Same lookup and cast as the other setters, applied to last_expired_notified.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_last_expired_notified(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name last_expired_notified");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index last_expired_notified on a nil value");
			}
		}
		
		obj.last_expired_notified = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	/// <summary>
	/// Writes recharge_rec_flag only. The read-only recharge_rec field is unaffected by this
	/// assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_recharge_rec_flag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recharge_rec_flag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recharge_rec_flag on a nil value");
			}
		}
		
		obj.recharge_rec_flag = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	/// <summary>
	/// Changes only daily_recharge. daily_recharge_flag has its own setter and keeps its value
	/// here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_daily_recharge(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name daily_recharge");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index daily_recharge on a nil value");
			}
		}
		
		obj.daily_recharge = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	/// <summary>
	/// One of the two time-named setters. It truncates any fraction like the rest, so the stored
	/// value is a whole number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_last_recharge_time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name last_recharge_time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index last_recharge_time on a nil value");
			}
		}
		
		obj.last_recharge_time = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	/// <summary>
	/// Writes daily_recharge_flag through the same slot-3 read and UInt32 cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_daily_recharge_flag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name daily_recharge_flag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index daily_recharge_flag on a nil value");
			}
		}
		
		obj.daily_recharge_flag = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	/// <summary>
	/// The last accessor. Pairing it with get_first_recharge_time in Register makes
	/// first_recharge_time both readable and writable from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_first_recharge_time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipInfo obj = (VipInfo)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name first_recharge_time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index first_recharge_time on a nil value");
			}
		}
		
		// Same truncating cast as every setter: a Lua value of 7.2 stores 7.
		obj.first_recharge_time = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
