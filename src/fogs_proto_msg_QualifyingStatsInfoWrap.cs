/// <summary>
/// Exposes the C# message type telnorix.proto.msg.QualifyingStatsInfo to Lua scripts under the
/// library name "fogs.proto.msg.QualifyingStatsInfo". Register builds two tables: one of static
/// methods (New, GetClassType) and one that pairs each of 23 member names with a getter and a
/// setter. It hands both tables to LuaScriptMgr.RegisterLib. After that, Lua field reads and writes
/// on a wrapped instance land in the matching get_/set_ callback. Each callback takes the instance
/// from Lua stack slot 1 and raises a Lua error when no instance is found there. Getters push one
/// value; setters read the new value from slot 3 and convert it to the field's C# type.
/// </summary>
public class fogs_proto_msg_QualifyingStatsInfoWrap
{
	/// <summary>
	/// Holds no state; Register and every callback are static, so the bindings work without any
	/// instance of this wrapper.
	/// </summary>
	public fogs_proto_msg_QualifyingStatsInfoWrap()
	{
	}

	/// <summary>
	/// Caches the Type object once, so GetClassType pushes the same Type each call without running
	/// typeof again.
	/// </summary>
	private static System.Type classType = typeof(telnorix.proto.msg.QualifyingStatsInfo);

	/// <summary>
	/// Lua code can only call New, GetClassType or reach the fields after this has run against the
	/// state L; the tables are rebuilt on every call, so calling it again on another state is
	/// independent.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Entries here become callable functions on the library table; the string is the
		// Lua-visible name, so renaming the C# method alone does not change what scripts call.
		LuaMethod[] m = new LuaMethod[]
		{
			new LuaMethod("New", _Createfogs_proto_msg_QualifyingStatsInfo),
			new LuaMethod("GetClassType", GetClassType)
		};

		// Each entry maps a Lua key to a getter/setter pair; the key, not the C# field name, is
		// what scripts use, so a typo here would silently hide a field from Lua even though both
		// callbacks compile.
		LuaField[] f = new LuaField[]
		{
			new LuaField("acc_id", get_acc_id, set_acc_id),
			new LuaField("name", get_name, set_name),
			new LuaField("level", get_level, set_level),
			new LuaField("win_match", get_win_match, set_win_match),
			new LuaField("win_rate", get_win_rate, set_win_rate),
			new LuaField("mvp", get_mvp, set_mvp),
			new LuaField("total_score", get_total_score, set_total_score),
			new LuaField("avg_score", get_avg_score, set_avg_score),
			new LuaField("avg_far_shoot_rate", get_avg_far_shoot_rate, set_avg_far_shoot_rate),
			new LuaField("avg_rebound", get_avg_rebound, set_avg_rebound),
			new LuaField("avg_assist", get_avg_assist, set_avg_assist),
			new LuaField("avg_block", get_avg_block, set_avg_block),
			new LuaField("avg_steal", get_avg_steal, set_avg_steal),
			new LuaField("icon", get_icon, set_icon),
			new LuaField("body_throw_catch", get_body_throw_catch, set_body_throw_catch),
			new LuaField("role_id", get_role_id, set_role_id),
			new LuaField("role_grade", get_role_grade, set_role_grade),
			new LuaField("far_race_times", get_far_race_times, set_far_race_times),
			new LuaField("rebound", get_rebound, set_rebound),
			new LuaField("assist", get_assist, set_assist),
			new LuaField("block", get_block, set_block),
			new LuaField("steal", get_steal, set_steal),
			new LuaField("throw_catch", get_throw_catch, set_throw_catch),
		};

		// Registers under a Lua name separate from the C# namespace, with typeof(object) as the
		// base type, so lookups fall back to the object level rather than to another wrapped
		// class.
		LuaScriptMgr.RegisterLib(L, "fogs.proto.msg.QualifyingStatsInfo", typeof(telnorix.proto.msg.QualifyingStatsInfo), m, f, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _Createfogs_proto_msg_QualifyingStatsInfo(System.IntPtr L)
	{
		// lua_gettop returns the number of arguments Lua passed, since this callback's stack
		// starts empty apart from its arguments.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// Accepts only a call with no arguments; QualifyingStatsInfo.New() gives count 0, while
		// QualifyingStatsInfo:New() passes the library table as argument 1, gives count 1 and
		// lands in the error branch.
		if (count == 0)
		{
			// Every field starts at the default the message type's own constructor gives it;
			// scripts fill fields afterwards through the setters.
			telnorix.proto.msg.QualifyingStatsInfo obj = new telnorix.proto.msg.QualifyingStatsInfo();
			// Pushing the new object wraps it for Lua, and the single return value tells Lua how
			// many results are on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this message, so the script sees a failed
			// call instead of a nil result.
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: fogs.proto.msg.QualifyingStatsInfo.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type as one Lua value, letting scripts hand the C# type to other bound
		// code that expects a System.Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_acc_id(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed; GetLuaObject resolves it to the C# instance it
		// wraps, or null when there is none.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast, so a slot 1 object of some other C# type fails here with a cast exception
		// rather than reaching the null check.
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		// A null result means Lua indexed something that is not a live wrapped instance, and the
		// branch below picks which message to raise.
		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			// A plain table in slot 1 means the lookup reached this getter for a table that wraps
			// no C# object, so the message names the member as unknown; any other type, such as
			// nil, gets the nil-index message.
			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name acc_id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index acc_id on a nil value");
			}
		}

		// Push is chosen by the field's compile-time type, here UInt64; the 1 returned tells Lua
		// one value was left on the stack.
		LuaScriptMgr.Push(L, obj.acc_id);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_name(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name name");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		// The string overload of Push is used here, so a null name reaches Lua in whatever form
		// that overload gives a null string.
		LuaScriptMgr.Push(L, obj.name);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name level");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}

		// level is pushed through the UInt32 overload; the same shape repeats for each integer
		// counter field below.
		LuaScriptMgr.Push(L, obj.level);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_win_match(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name win_match");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index win_match on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.win_match);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_win_rate(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name win_rate");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index win_rate on a nil value");
			}
		}

		// win_rate is a float field, so the value goes out through the float overload and arrives
		// in Lua as a number widened from single precision.
		LuaScriptMgr.Push(L, obj.win_rate);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mvp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mvp");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mvp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mvp);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_total_score(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name total_score");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index total_score on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.total_score);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_avg_score(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name avg_score");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index avg_score on a nil value");
			}
		}

		// avg_score, like the other avg_ fields, is single precision, so a value stored as 12.3
		// may read back in Lua as a nearby number such as 12.300000190734863.
		LuaScriptMgr.Push(L, obj.avg_score);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_avg_far_shoot_rate(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name avg_far_shoot_rate");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index avg_far_shoot_rate on a nil value");
			}
		}

		// Reads whatever was last written by set_avg_far_shoot_rate or by the message's own
		// population, with no rounding applied here.
		LuaScriptMgr.Push(L, obj.avg_far_shoot_rate);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_avg_rebound(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name avg_rebound");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index avg_rebound on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.avg_rebound);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_avg_assist(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name avg_assist");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index avg_assist on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.avg_assist);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_avg_block(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name avg_block");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index avg_block on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.avg_block);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_avg_steal(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name avg_steal");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index avg_steal on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.avg_steal);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_icon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		// icon is a string field pushed through the string overload, matching set_icon, which
		// reads it with GetString.
		LuaScriptMgr.Push(L, obj.icon);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_body_throw_catch(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name body_throw_catch");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index body_throw_catch on a nil value");
			}
		}

		// body_throw_catch is a float field, unlike throw_catch further down, which is UInt32, so
		// the two need different setter conversions.
		LuaScriptMgr.Push(L, obj.body_throw_catch);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_role_id(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name role_id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index role_id on a nil value");
			}
		}

		// role_id uses the same UInt32 push; its paired setter truncates any fractional Lua number
		// before storing.
		LuaScriptMgr.Push(L, obj.role_id);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_role_grade(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name role_grade");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index role_grade on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.role_grade);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_far_race_times(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name far_race_times");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index far_race_times on a nil value");
			}
		}

		// far_race_times is UInt32 and shares the null-check pattern of the other getters; only
		// the member name inside the error text differs.
		LuaScriptMgr.Push(L, obj.far_race_times);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rebound(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rebound");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rebound on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rebound);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_assist(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name assist");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index assist on a nil value");
			}
		}

		// assist, rebound, block and steal are the UInt32 counterparts of the float avg_ fields
		// and go through the integer overload.
		LuaScriptMgr.Push(L, obj.assist);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_block(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name block");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index block on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.block);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_steal(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name steal");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index steal on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.steal);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_throw_catch(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name throw_catch");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index throw_catch on a nil value");
			}
		}

		// The last getter in the field table; its error strings follow the same two-message rule
		// as every other getter.
		LuaScriptMgr.Push(L, obj.throw_catch);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_acc_id(System.IntPtr L)
	{
		// Setters use the same slot 1 lookup as getters, so the null and table error messages read
		// the same for reads and writes.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name acc_id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index acc_id on a nil value");
			}
		}

		// Slot 3 holds the assigned value, after the object in slot 1 and the key in slot 2 of a
		// __newindex-style call. Converting the floating Lua number to UInt64 truncates toward
		// zero, and integers above 2^53 (9007199254740992) cannot all be held exactly by a double,
		// so large account ids may not round-trip.
		obj.acc_id = (System.UInt64)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_name(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name name");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		// GetString reads the Lua value in slot 3 as text, so name takes whatever string
		// conversion that helper applies.
		obj.name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name level");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}

		// The floating value is truncated toward zero, so assigning 7.9 stores 7; negative or
		// larger-than-UInt32 numbers have no specified result under an unchecked conversion.
		obj.level = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_win_match(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name win_match");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index win_match on a nil value");
			}
		}

		// win_match follows the UInt32 truncation rule, so 3.5 stores 3 and later reads return 3.
		obj.win_match = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_win_rate(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name win_rate");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index win_rate on a nil value");
			}
		}

		// Narrowing to float keeps about seven significant digits, so 0.123456789 is stored as
		// roughly 0.12345679.
		obj.win_rate = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mvp(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mvp");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mvp on a nil value");
			}
		}

		// mvp is UInt32; a fractional Lua value loses its fractional part on the way in.
		obj.mvp = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_total_score(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name total_score");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index total_score on a nil value");
			}
		}

		// total_score is UInt32, so values up to 4294967295 fit and smaller whole numbers
		// round-trip exactly.
		obj.total_score = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_avg_score(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name avg_score");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index avg_score on a nil value");
			}
		}

		// avg_score narrows to float, so a later get_avg_score can return a slightly different
		// number than was assigned.
		obj.avg_score = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_avg_far_shoot_rate(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name avg_far_shoot_rate");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index avg_far_shoot_rate on a nil value");
			}
		}

		// Stored in single precision like the other rate and average fields; no range check limits
		// it to a fraction or percentage.
		obj.avg_far_shoot_rate = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_avg_rebound(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name avg_rebound");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index avg_rebound on a nil value");
			}
		}

		// Same float narrowing as avg_score; the returned 0 tells Lua the assignment yields no
		// values.
		obj.avg_rebound = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_avg_assist(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name avg_assist");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index avg_assist on a nil value");
			}
		}

		// avg_assist narrows to float, keeping the pattern shared by every avg_ field in this
		// class.
		obj.avg_assist = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_avg_block(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name avg_block");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index avg_block on a nil value");
			}
		}

		// avg_block is stored as float, independent of the UInt32 block counter set further down.
		obj.avg_block = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_avg_steal(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name avg_steal");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index avg_steal on a nil value");
			}
		}

		// avg_steal is stored as float, independent of the UInt32 steal counter set further down.
		obj.avg_steal = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_icon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		// icon is set from GetString at slot 3, mirroring set_name.
		obj.icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_body_throw_catch(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name body_throw_catch");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index body_throw_catch on a nil value");
			}
		}

		// body_throw_catch is the one non-avg_ field besides win_rate converted to float;
		// throw_catch, by contrast, is truncated to UInt32.
		obj.body_throw_catch = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_role_id(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name role_id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index role_id on a nil value");
			}
		}

		// role_id is truncated to UInt32, so 101.0 and 101.7 both store 101.
		obj.role_id = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_role_grade(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name role_grade");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index role_grade on a nil value");
			}
		}

		// role_grade uses the same UInt32 truncation as role_id.
		obj.role_grade = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_far_race_times(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name far_race_times");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index far_race_times on a nil value");
			}
		}

		// far_race_times follows the UInt32 truncation rule; the value written here is what
		// get_far_race_times pushes back.
		obj.far_race_times = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rebound(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rebound");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rebound on a nil value");
			}
		}

		// rebound is the UInt32 counter beside the float avg_rebound; writing one does not change
		// the other.
		obj.rebound = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_assist(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name assist");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index assist on a nil value");
			}
		}

		// assist is truncated to UInt32 independently of avg_assist.
		obj.assist = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_block(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name block");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index block on a nil value");
			}
		}

		// block is truncated to UInt32 independently of avg_block.
		obj.block = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_steal(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name steal");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index steal on a nil value");
			}
		}

		// steal is truncated to UInt32 independently of avg_steal.
		obj.steal = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_throw_catch(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo obj = (telnorix.proto.msg.QualifyingStatsInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name throw_catch");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index throw_catch on a nil value");
			}
		}

		// throw_catch takes a UInt32 while body_throw_catch takes a float, so the same Lua number
		// 2.5 stores 2 here but 2.5 there.
		obj.throw_catch = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
