/*
 * Exposes CorpsActivityInfo objects to Lua scripts. Register installs a library named
 * CorpsActivityInfo with a zero-argument constructor, a type accessor and twelve fields, each
 * backed by a get and a set callback. The Lua runtime calls every callback with the state pointer
 * L. Each callback finds the target object in stack slot 1; setters read the new value from slot
 * 3, because a Lua field assignment passes object, key and value in that order. Getters push one
 * value and return 1, and setters return 0. Register must run on a state before any script uses
 * the CorpsActivityInfo name.
 */
using LuaInterface;

public class CorpsActivityInfoWrap
{
	/// <summary>
	/// An instance is never needed, because Register and every callback are static.
	/// </summary>
	public CorpsActivityInfoWrap()
	{
	}

	/// <summary>
	/// Cached Type object that GetClassType hands to Lua, so the typeof lookup happens once per
	/// class load.
	/// </summary>
	private static System.Type classType = typeof(CorpsActivityInfo);

	public static void Register(System.IntPtr L)
	{
		// Lua calls on the library table are dispatched by these names; for example,
		// CorpsActivityInfo.New() reaches _CreateCorpsActivityInfo.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateCorpsActivityInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry binds the name Lua code indexes to its getter and setter; reading info.wday
		// runs get_wday, and writing info.wday = 3 runs set_wday with 3 in stack slot 3.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("wday", get_wday, set_wday),
			new LuaField("start_time", get_start_time, set_start_time),
			new LuaField("end_time", get_end_time, set_end_time),
			new LuaField("awards_id", get_awards_id, set_awards_id),
			new LuaField("one_win_nums", get_one_win_nums, set_one_win_nums),
			new LuaField("one_lose_nums", get_one_lose_nums, set_one_lose_nums),
			new LuaField("two_win_nums", get_two_win_nums, set_two_win_nums),
			new LuaField("two_lose_nums", get_two_lose_nums, set_two_lose_nums),
			new LuaField("thr_win_nums", get_thr_win_nums, set_thr_win_nums),
			new LuaField("thr_lose_nums", get_thr_lose_nums, set_thr_lose_nums),
			new LuaField("week_limits", get_week_limits, set_week_limits),
		};

		// Registers the methods and fields under the global name CorpsActivityInfo, with
		// typeof(object) passed as the base type.
		LuaScriptMgr.RegisterLib(L, "CorpsActivityInfo", typeof(CorpsActivityInfo), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCorpsActivityInfo(System.IntPtr L)
	{
		// lua_gettop counts the arguments the Lua caller passed, since nothing else is on the
		// stack at entry.
		int count = LuaDLL.lua_gettop(L);

		// Only the bare call is accepted: CorpsActivityInfo.New() has count 0 and gets a fresh
		// object, while CorpsActivityInfo.New(1) has count 1 and falls through to the error.
		if (count == 0)
		{
			CorpsActivityInfo obj = new CorpsActivityInfo();
			// The new object is wrapped as Lua userdata and left on the stack as the single return
			// value.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// luaL_error raises a Lua error that unwinds out of this callback, so the return below is
		// only reached as far as the C# compiler is concerned.
		LuaDLL.luaL_error(L, "invalid arguments to method: CorpsActivityInfo.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// One return value: the cached System.Type for CorpsActivityInfo.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		// Slot 1 is the receiver, the info in info.id; GetLuaObject maps it back to the C# object
		// it wraps.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		// A receiver that wraps some other C# type makes this direct cast throw
		// InvalidCastException instead of reaching the luaL_error branches below.
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		// Null means slot 1 held no C# object, for example a nil variable or a plain Lua table.
		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table receiver gets an unknown-member message; any other value is reported as
			// indexing nil.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// Push picks its overload from the field's C# type, so Lua receives a number or string
		// matching that type.
		LuaScriptMgr.Push(L, obj_CorpsActivityInfo.id);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wday(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wday");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wday on a nil value");
			}
		}

		// Same shape as get_id: resolve slot 1, report a missing receiver, then push the field.
		LuaScriptMgr.Push(L, obj_CorpsActivityInfo.wday);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_start_time(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name start_time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index start_time on a nil value");
			}
		}

		// start_time is filled by GetString in set_start_time, so Lua reads it back as a string.
		LuaScriptMgr.Push(L, obj_CorpsActivityInfo.start_time);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_end_time(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name end_time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index end_time on a nil value");
			}
		}

		// end_time is likewise stored from a string and returned through the string overload of
		// Push.
		LuaScriptMgr.Push(L, obj_CorpsActivityInfo.end_time);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_awards_id(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awards_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awards_id on a nil value");
			}
		}

		// awards_id is pushed as a number; set_awards_id stores it as uint.
		LuaScriptMgr.Push(L, obj_CorpsActivityInfo.awards_id);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_one_win_nums(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name one_win_nums");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index one_win_nums on a nil value");
			}
		}

		// The win and lose counters that follow are all returned to Lua as plain numbers.
		LuaScriptMgr.Push(L, obj_CorpsActivityInfo.one_win_nums);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_one_lose_nums(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name one_lose_nums");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index one_lose_nums on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj_CorpsActivityInfo.one_lose_nums);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_two_win_nums(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name two_win_nums");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index two_win_nums on a nil value");
			}
		}

		// Same receiver check and push as the one_ counters.
		LuaScriptMgr.Push(L, obj_CorpsActivityInfo.two_win_nums);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_two_lose_nums(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name two_lose_nums");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index two_lose_nums on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj_CorpsActivityInfo.two_lose_nums);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_thr_win_nums(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name thr_win_nums");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index thr_win_nums on a nil value");
			}
		}

		// Same receiver check and push as the other counters.
		LuaScriptMgr.Push(L, obj_CorpsActivityInfo.thr_win_nums);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_thr_lose_nums(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name thr_lose_nums");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index thr_lose_nums on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj_CorpsActivityInfo.thr_lose_nums);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_week_limits(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name week_limits");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index week_limits on a nil value");
			}
		}

		// Last getter; week_limits is pushed as a number, matching the uint cast in
		// set_week_limits.
		LuaScriptMgr.Push(L, obj_CorpsActivityInfo.week_limits);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		// Setters get slot 1 as the receiver, slot 2 as the field name and slot 3 as the assigned
		// value.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		// The receiver is validated before slot 3 is read, so a bad receiver is reported even when
		// the value itself is fine.
		if (obj_CorpsActivityInfo == null)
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

		// GetNumber yields a double, and the uint cast drops the fraction: id = 12.9 stores 12.
		// Values below 0 or above 4294967295 have no defined result in an unchecked conversion.
		obj_CorpsActivityInfo.id = (uint)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 tells Lua the assignment produced no values.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_wday(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wday");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wday on a nil value");
			}
		}

		// Same double-to-uint truncation as set_id; wday = 3.5 stores 3.
		obj_CorpsActivityInfo.wday = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_start_time(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name start_time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index start_time on a nil value");
			}
		}

		// GetString reads slot 3 as text, so assigning a number from Lua goes through GetString's
		// handling of that value, not through a numeric cast.
		obj_CorpsActivityInfo.start_time = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_end_time(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name end_time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index end_time on a nil value");
			}
		}

		// Same string read from slot 3 as set_start_time.
		obj_CorpsActivityInfo.end_time = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_awards_id(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awards_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awards_id on a nil value");
			}
		}

		// Truncating uint conversion as in set_id; awards_id = 100.0 stores 100.
		obj_CorpsActivityInfo.awards_id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_one_win_nums(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name one_win_nums");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index one_win_nums on a nil value");
			}
		}

		// The six win and lose counter setters share one pattern: validate the receiver, then
		// store slot 3 cast to uint.
		obj_CorpsActivityInfo.one_win_nums = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_one_lose_nums(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name one_lose_nums");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index one_lose_nums on a nil value");
			}
		}

		// Fractional input truncates, so one_lose_nums = 2.99 stores 2.
		obj_CorpsActivityInfo.one_lose_nums = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_two_win_nums(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name two_win_nums");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index two_win_nums on a nil value");
			}
		}

		// Same uint truncation as the other counters.
		obj_CorpsActivityInfo.two_win_nums = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_two_lose_nums(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name two_lose_nums");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index two_lose_nums on a nil value");
			}
		}

		// Same uint truncation as the other counters.
		obj_CorpsActivityInfo.two_lose_nums = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_thr_win_nums(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name thr_win_nums");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index thr_win_nums on a nil value");
			}
		}

		// Same uint truncation as the other counters.
		obj_CorpsActivityInfo.thr_win_nums = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_thr_lose_nums(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name thr_lose_nums");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index thr_lose_nums on a nil value");
			}
		}

		// Same uint truncation as the other counters.
		obj_CorpsActivityInfo.thr_lose_nums = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_week_limits(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj_CorpsActivityInfo = (CorpsActivityInfo)obj;

		if (obj_CorpsActivityInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name week_limits");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index week_limits on a nil value");
			}
		}

		// Last setter; week_limits follows the same uint truncation, so week_limits = 5.7 stores
		// 5.
		obj_CorpsActivityInfo.week_limits = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
