/*
 * Lets Lua scripts create VoteActivity objects and read or write their fields. Register gives uLua
 * a constructor, a type query and one getter/setter pair per field, so a script that reads or
 * writes one of those member names reaches the wrapped object. Every accessor follows the same
 * path. It takes the object from stack slot 1 and raises a Lua error if none is found. A getter
 * then pushes the field and returns one result; a setter converts the value in slot 3, stores it
 * and returns none. Unsigned fields come from Lua numbers through a UInt32 cast, and text fields
 * are read as strings. The cached Type is the only shared state.
 */
using System;
using LuaInterface;

public class VoteActivityWrap {
	public VoteActivityWrap()
	{
	}

	/// <summary>
	/// Resolved once, when the wrapper class is first used, so GetClassType hands back the same
	/// Type object on every call.
	/// </summary>
	static Type classType = typeof(VoteActivity);

	/// <summary>
	/// Register must run on a Lua state before scripts there can use VoteActivity. The strings in
	/// both tables are the exact spellings scripts must use, so renaming a field means updating its
	/// string and its accessor pair together.
	/// </summary>
	public static void Register(IntPtr L) {
		// These are the static functions reachable as VoteActivity.New and
		// VoteActivity.GetClassType.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateVoteActivity),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry ties a member name to its getter and setter. A field left out of this list
		// cannot be read or written from scripts through this wrapper.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("title", get_title, set_title),
			new LuaField("show_start", get_show_start, set_show_start),
			new LuaField("show_end", get_show_end, set_show_end),
			new LuaField("vote_start", get_vote_start, set_vote_start),
			new LuaField("vote_end", get_vote_end, set_vote_end),
			new LuaField("corona_icon", get_corona_icon, set_corona_icon),
			new LuaField("icon", get_icon, set_icon),
			new LuaField("background_icon", get_background_icon, set_background_icon),
			new LuaField("activity_desc", get_activity_desc, set_activity_desc),
			new LuaField("button_desc", get_button_desc, set_button_desc),
			new LuaField("limit_level", get_limit_level, set_limit_level),
			new LuaField("lottery_awards", get_lottery_awards, set_lottery_awards),
			new LuaField("day_vote_times", get_day_vote_times, set_day_vote_times),
			new LuaField("lottery_vote_radio", get_lottery_vote_radio, set_lottery_vote_radio),
		};

		// Publishes the class under the name VoteActivity and passes System.Object to RegisterLib
		// as its parent type.
		LuaScriptMgr.RegisterLib(L, "VoteActivity", typeof(VoteActivity), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateVoteActivity(IntPtr L) {
		// On entry to a C function the stack holds only its arguments, so lua_gettop is the
		// argument count. VoteActivity.New() gives 0, and VoteActivity.New(5) gives 1.
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form is supported. Every field starts at its default and is
		// filled in later through the setters.
		if (count == 0)
		{
			VoteActivity obj = new VoteActivity();
			// Returning 1 tells Lua that the single value just pushed, the new object, is the
			// call's result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any argument at all is refused with an error naming the method, rather than being
			// ignored.
			LuaDLL.luaL_error(L, "invalid arguments to method: VoteActivity.New");
		}

		// Zero means no result values were pushed.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the Type object itself, so scripts receive the cached System.Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// Slot 1 holds the object being indexed, the left side of obj.id in the script. The direct
		// cast throws InvalidCastException if slot 1 resolves to a non-null object of another
		// type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			// With no object found, the Lua type of slot 1 picks the message. A table gets
			// "unknown member name"; anything else, such as nil, gets "attempt to index ... on a
			// nil value".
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

		// The unsigned id is pushed as a Lua number. Returning 1 makes it the value of the field
		// read.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_title(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name title");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index title on a nil value");
			}
		}

		// Pushes title as a Lua string.
		LuaScriptMgr.Push(L, obj.title);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_show_start(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name show_start");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index show_start on a nil value");
			}
		}

		// The periods are kept as text, so the script gets back exactly the string last assigned,
		// with no date parsing in between.
		LuaScriptMgr.Push(L, obj.show_start);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_show_end(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name show_end");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index show_end on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.show_end);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vote_start(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vote_start");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vote_start on a nil value");
			}
		}

		// Same pattern as the other getters: only the field name and the error strings change, so
		// a new field is added by copying one block and renaming in all three places.
		LuaScriptMgr.Push(L, obj.vote_start);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vote_end(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vote_end");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vote_end on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vote_end);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_corona_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name corona_icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index corona_icon on a nil value");
			}
		}

		// Icons are plain strings here. The wrapper does not check that they name anything.
		LuaScriptMgr.Push(L, obj.corona_icon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.icon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_background_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name background_icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index background_icon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.background_icon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activity_desc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activity_desc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activity_desc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.activity_desc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_button_desc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button_desc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button_desc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.button_desc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_limit_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name limit_level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index limit_level on a nil value");
			}
		}

		// Like id, limit_level goes back to Lua as a number.
		LuaScriptMgr.Push(L, obj.limit_level);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lottery_awards(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lottery_awards");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lottery_awards on a nil value");
			}
		}

		// lottery_awards is one unsigned number here, not a collection, so scripts read a single
		// value.
		LuaScriptMgr.Push(L, obj.lottery_awards);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_day_vote_times(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name day_vote_times");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index day_vote_times on a nil value");
			}
		}

		// day_vote_times goes back to Lua as a plain number.
		LuaScriptMgr.Push(L, obj.day_vote_times);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lottery_vote_radio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lottery_vote_radio");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lottery_vote_radio on a nil value");
			}
		}

		// The getter with the highest field position; it follows the shared getter pattern.
		LuaScriptMgr.Push(L, obj.lottery_vote_radio);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			// Setters use the same lookup and error messages as getters, so an error looks the
			// same whether the script was reading or writing the member.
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

		// The new value is read from slot 3. Under Lua's __newindex call shape, slot 1 is the
		// object and slot 2 the member name. GetNumber returns a double, and the cast drops any
		// fraction toward zero, so assigning 7.8 stores 7.
		obj.id = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_title(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name title");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index title on a nil value");
			}
		}

		// The previous title is replaced by whatever string is in slot 3.
		obj.title = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_show_start(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name show_start");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index show_start on a nil value");
			}
		}

		// The string is stored as given, and no format is checked.
		obj.show_start = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_show_end(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name show_end");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index show_end on a nil value");
			}
		}

		obj.show_end = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vote_start(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vote_start");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vote_start on a nil value");
			}
		}

		// Nothing here checks that vote_start comes before vote_end, or that voting falls inside
		// the display period. Any such rule must be enforced elsewhere.
		obj.vote_start = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vote_end(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vote_end");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vote_end on a nil value");
			}
		}

		// Stored verbatim, like the other period fields.
		obj.vote_end = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_corona_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name corona_icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index corona_icon on a nil value");
			}
		}

		obj.corona_icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		// Replaces the stored icon string outright. The old value is not kept anywhere.
		obj.icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_background_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name background_icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index background_icon on a nil value");
			}
		}

		obj.background_icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activity_desc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activity_desc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activity_desc on a nil value");
			}
		}

		// Description text is copied in unchanged.
		obj.activity_desc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_button_desc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button_desc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button_desc on a nil value");
			}
		}

		obj.button_desc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_limit_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name limit_level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index limit_level on a nil value");
			}
		}

		// Uses the same conversion as id: a script assigning 10.5 stores 10.
		obj.limit_level = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lottery_awards(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lottery_awards");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lottery_awards on a nil value");
			}
		}

		// A single unsigned number, converted the same way as the other numeric fields.
		obj.lottery_awards = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_day_vote_times(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name day_vote_times");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index day_vote_times on a nil value");
			}
		}

		// Zero is stored like any other value, and no upper bound is applied here.
		obj.day_vote_times = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lottery_vote_radio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity obj = (VoteActivity)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lottery_vote_radio");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lottery_vote_radio on a nil value");
			}
		}

		// Uses the same truncating UInt32 conversion. Returning 0 signals that an assignment
		// produces no result values for Lua.
		obj.lottery_vote_radio = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
