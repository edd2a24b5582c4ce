/// <summary>
/// Exposes the C# type telnorix.proto.msg.UserInfo to Lua scripts under the table name
/// "fogs.proto.msg.UserInfo". Register gives Lua a constructor, a type query and 25 named fields,
/// each with a static getter and usually a setter. Lua calls these static callbacks with the
/// interpreter state L. Each accessor finds the target UserInfo at stack slot 1 and either pushes
/// the field's value (getters, one result) or writes a value taken from slot 3 (setters, no
/// results). When slot 1 holds no UserInfo, the accessor raises a Lua error whose text depends on
/// whether slot 1 is a table. The only state kept here is the cached classType.
/// </summary>
public class fogs_proto_msg_UserInfoWrap
{
	public fogs_proto_msg_UserInfoWrap()
	{
	}
	/// <summary>
	/// Cached once per AppDomain and returned by GetClassType, so Lua code can obtain the
	/// System.Type without a fresh typeof at each call.
	/// </summary>
	private static System.Type classType = typeof(telnorix.proto.msg.UserInfo);
	/// <summary>
	/// Must run against a live Lua state before any script touches "fogs.proto.msg.UserInfo". It
	/// builds the method and field tables and hands both to LuaScriptMgr.RegisterLib, which binds
	/// them to the type.
	/// </summary>
	public static void Register(nint L)
	{
		// Callable entries on the Lua-side table: "New" maps to the zero-argument constructor
		// wrapper, and "GetClassType" maps to the type query.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_Createfogs_proto_msg_UserInfo)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType))
		};
		// Each LuaField pairs a Lua-visible name with its getter and setter. The Lua name must
		// match the string used in that accessor's error messages to keep diagnostics consistent.
		// pre_positions and role_id_list pass null as the setter, so Lua can read those two fields
		// but has no assignment path for them. The other 23 fields are read-write.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("acc_id", new LuaInterface.LuaCSFunction(get_acc_id), new LuaInterface.LuaCSFunction(set_acc_id)),
			new LuaField("name", new LuaInterface.LuaCSFunction(get_name), new LuaInterface.LuaCSFunction(set_name)),
			new LuaField("sex", new LuaInterface.LuaCSFunction(get_sex), new LuaInterface.LuaCSFunction(set_sex)),
			new LuaField("icon", new LuaInterface.LuaCSFunction(get_icon), new LuaInterface.LuaCSFunction(set_icon)),
			new LuaField("icon_frame", new LuaInterface.LuaCSFunction(get_icon_frame), new LuaInterface.LuaCSFunction(set_icon_frame)),
			new LuaField("plat_id", new LuaInterface.LuaCSFunction(get_plat_id), new LuaInterface.LuaCSFunction(set_plat_id)),
			new LuaField("open_id", new LuaInterface.LuaCSFunction(get_open_id), new LuaInterface.LuaCSFunction(set_open_id)),
			new LuaField("ip_addr", new LuaInterface.LuaCSFunction(get_ip_addr), new LuaInterface.LuaCSFunction(set_ip_addr)),
			new LuaField("level", new LuaInterface.LuaCSFunction(get_level), new LuaInterface.LuaCSFunction(set_level)),
			new LuaField("score", new LuaInterface.LuaCSFunction(get_score), new LuaInterface.LuaCSFunction(set_score)),
			new LuaField("grade", new LuaInterface.LuaCSFunction(get_grade), new LuaInterface.LuaCSFunction(set_grade)),
			new LuaField("win_streak", new LuaInterface.LuaCSFunction(get_win_streak), new LuaInterface.LuaCSFunction(set_win_streak)),
			new LuaField("lose_streak", new LuaInterface.LuaCSFunction(get_lose_streak), new LuaInterface.LuaCSFunction(set_lose_streak)),
			new LuaField("reality_grade", new LuaInterface.LuaCSFunction(get_reality_grade), new LuaInterface.LuaCSFunction(set_reality_grade)),
			new LuaField("is_star", new LuaInterface.LuaCSFunction(get_is_star), new LuaInterface.LuaCSFunction(set_is_star)),
			new LuaField("lose_times", new LuaInterface.LuaCSFunction(get_lose_times), new LuaInterface.LuaCSFunction(set_lose_times)),
			new LuaField("race_times", new LuaInterface.LuaCSFunction(get_race_times), new LuaInterface.LuaCSFunction(set_race_times)),
			new LuaField("big_grade", new LuaInterface.LuaCSFunction(get_big_grade), new LuaInterface.LuaCSFunction(set_big_grade)),
			new LuaField("vip_level", new LuaInterface.LuaCSFunction(get_vip_level), new LuaInterface.LuaCSFunction(set_vip_level)),
			new LuaField("pre_positions", new LuaInterface.LuaCSFunction(get_pre_positions), null),
			new LuaField("corps_id", new LuaInterface.LuaCSFunction(get_corps_id), new LuaInterface.LuaCSFunction(set_corps_id)),
			new LuaField("platfrom", new LuaInterface.LuaCSFunction(get_platfrom), new LuaInterface.LuaCSFunction(set_platfrom)),
			new LuaField("clientVersion", new LuaInterface.LuaCSFunction(get_clientVersion), new LuaInterface.LuaCSFunction(set_clientVersion)),
			new LuaField("resVersion", new LuaInterface.LuaCSFunction(get_resVersion), new LuaInterface.LuaCSFunction(set_resVersion)),
			new LuaField("role_id_list", new LuaInterface.LuaCSFunction(get_role_id_list), null)
		};
		// Registers under the Lua name "fogs.proto.msg.UserInfo" although the C# type lives in the
		// telnorix.proto.msg namespace, so Lua scripts must use the fogs name. typeof(object) is
		// passed as the base type.
		LuaScriptMgr.RegisterLib(L, "fogs.proto.msg.UserInfo", typeof(telnorix.proto.msg.UserInfo), array, array2, typeof(object));
	}
	/// <summary>
	/// MonoPInvokeCallback marks the method so native Lua code can call it back as a LuaCSFunction
	/// under ahead-of-time compilation. The same attribute sits on every callback below. Lua's
	/// calling convention applies: the int returned is the count of values left on the stack as
	/// results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _Createfogs_proto_msg_UserInfo(nint L)
	{
		// lua_gettop gives the argument count Lua passed. For UserInfo.New() it is 0; for
		// UserInfo.New(5) it is 1.
		int num = LuaInterface.LuaDLL.lua_gettop(L);
		// Only the parameterless form is supported. Any call with one or more arguments falls
		// through to the error below.
		if (num == 0)
		{
			// A fresh message object with the constructor's default field values. It is pushed as
			// an object so Lua holds it and can pass it back to the getters and setters as slot 1.
			telnorix.proto.msg.UserInfo o = new telnorix.proto.msg.UserInfo();
			LuaScriptMgr.PushObject(L, o);
			// One result: the new UserInfo on top of the stack.
			return 1;
		}

		// Raises a Lua error naming the method, so the script sees which binding rejected its
		// arguments. The return 0 after it matches the convention of pushing nothing.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: fogs.proto.msg.UserInfo.New");
		return 0;
	}
	/// <summary>
	/// Pushes the cached classType, ignoring any arguments, and reports one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(nint L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	/// <summary>
	/// Getter template shared by all 25 getters. Fetch slot 1, cast it to UserInfo, raise a Lua
	/// error if the cast produced null, else push the field and report one result. Changing the
	/// error handling means editing every accessor, because each repeats this block with its own
	/// field name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_acc_id(nint L)
	{
		// Slot 1 is the object being indexed. For a Lua expression u.acc_id, u arrives here.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// A plain C# cast. A null object stays null and reaches the check below. A non-null object
		// of another type makes the cast throw InvalidCastException before any Lua error is built.
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		// Null here covers both a nil slot and a value LuaScriptMgr could not map to a C# object.
		// The Lua type of slot 1 is inspected to choose the message.
		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1 is taken to mean the field name was looked up on a plain table
			// rather than on a bound UserInfo. The message therefore reports an unknown member
			// instead of a nil index.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name acc_id");
			}
			else
			{
				// Any non-table type lands here, including nil and numbers, with the message that
				// a nil value was indexed.
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index acc_id on a nil value");
			}
		}

		// luaL_error raises a Lua error and does not return normally. So this push runs only when
		// userInfo was non-null, and the return 1 reports that single pushed value.
		LuaScriptMgr.Push(L, userInfo.acc_id);
		return 1;
	}
	/// <summary>
	/// Getter for name, the same template as get_acc_id. set_name fills this field from a Lua
	/// string in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_name(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name name");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		// Pushes name through the typed Push overload chosen by the field's C# type, and returns
		// one result.
		LuaScriptMgr.Push(L, userInfo.name);
		return 1;
	}
	/// <summary>
	/// Getter for sex. set_sex writes this field as a uint converted from a Lua number, so Lua
	/// reads it back as a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_sex(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name sex");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index sex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.sex);
		return 1;
	}
	/// <summary>
	/// Getter for icon, string-backed, the same template as get_acc_id.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_icon(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.icon);
		return 1;
	}
	/// <summary>
	/// Getter for icon_frame, string-backed. Errors name icon_frame, matching the key registered in
	/// Register.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_icon_frame(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name icon_frame");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index icon_frame on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.icon_frame);
		return 1;
	}
	/// <summary>
	/// Getter for plat_id, numeric. The value comes back as whatever uint was last stored,
	/// including results of the truncation done in set_plat_id.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_plat_id(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name plat_id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index plat_id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.plat_id);
		return 1;
	}
	/// <summary>
	/// Getter for open_id, string-backed, the same template as get_acc_id.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_open_id(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name open_id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index open_id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.open_id);
		return 1;
	}
	/// <summary>
	/// Getter for ip_addr, string-backed. It pushes whatever set_ip_addr or the constructor left in
	/// the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ip_addr(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ip_addr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ip_addr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.ip_addr);
		return 1;
	}
	/// <summary>
	/// Getter for level, uint-backed. It follows the same null check and one-result return as every
	/// getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_level(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name level");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.level);
		return 1;
	}
	/// <summary>
	/// Getter for score, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_score(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name score");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index score on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.score);
		return 1;
	}
	/// <summary>
	/// Getter for grade, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_grade(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name grade");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index grade on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.grade);
		return 1;
	}
	/// <summary>
	/// Getter for win_streak, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_win_streak(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name win_streak");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index win_streak on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.win_streak);
		return 1;
	}
	/// <summary>
	/// Getter for lose_streak, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_lose_streak(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lose_streak");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lose_streak on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.lose_streak);
		return 1;
	}
	/// <summary>
	/// Getter for reality_grade, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_reality_grade(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name reality_grade");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index reality_grade on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.reality_grade);
		return 1;
	}
	/// <summary>
	/// Getter for is_star, uint-backed, so Lua gets a number rather than a boolean. A test like `if
	/// u.is_star then` is true even for 0, because Lua treats every number as true.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_is_star(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name is_star");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index is_star on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.is_star);
		return 1;
	}
	/// <summary>
	/// Getter for lose_times, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_lose_times(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lose_times");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lose_times on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.lose_times);
		return 1;
	}
	/// <summary>
	/// Getter for race_times, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_race_times(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name race_times");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index race_times on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.race_times);
		return 1;
	}
	/// <summary>
	/// Getter for big_grade, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_big_grade(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name big_grade");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index big_grade on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.big_grade);
		return 1;
	}
	/// <summary>
	/// Getter for vip_level, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_vip_level(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name vip_level");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index vip_level on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.vip_level);
		return 1;
	}
	/// <summary>
	/// Getter for pre_positions, one of the two read-only fields, since Register gives it a null
	/// setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_pre_positions(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name pre_positions");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index pre_positions on a nil value");
			}
		}

		// Uses PushObject, the call New uses for whole objects, instead of the typed Push
		// overload. The collection therefore reaches Lua as an object, not a converted scalar.
		LuaScriptMgr.PushObject(L, userInfo.pre_positions);
		return 1;
	}
	/// <summary>
	/// Getter for corps_id, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_corps_id(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name corps_id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index corps_id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.corps_id);
		return 1;
	}
	/// <summary>
	/// Getter for the field spelled platfrom. The Lua key, the C# member and the error text all use
	/// that exact spelling, and Lua code must match it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_platfrom(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name platfrom");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index platfrom on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.platfrom);
		return 1;
	}
	/// <summary>
	/// Getter for clientVersion, string-backed. The Lua key keeps the camelCase of the C# member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_clientVersion(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name clientVersion");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index clientVersion on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.clientVersion);
		return 1;
	}
	/// <summary>
	/// Getter for resVersion, string-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_resVersion(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name resVersion");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index resVersion on a nil value");
			}
		}

		LuaScriptMgr.Push(L, userInfo.resVersion);
		return 1;
	}
	/// <summary>
	/// Getter for role_id_list, the second read-only field. Like pre_positions it has no setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_role_id_list(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name role_id_list");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index role_id_list on a nil value");
			}
		}

		// Pushed with PushObject, as pre_positions is, so Lua receives the collection object
		// itself.
		LuaScriptMgr.PushObject(L, userInfo.role_id_list);
		return 1;
	}
	/// <summary>
	/// Setter template shared by all 23 setters. It uses the same slot-1 lookup and error messages
	/// as the getters, then assigns from slot 3. It returns 0 because a field assignment yields
	/// nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_acc_id(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name acc_id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index acc_id on a nil value");
			}
		}

		// Slot 1 is the object; the value assigned in Lua, as in u.acc_id = "x", is read from slot
		// 3. The value is taken through GetString, so a numeric assignment depends on GetString's
		// handling of numbers.
		userInfo.acc_id = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for name, string-backed, the same template as set_acc_id.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_name(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name name");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		// Stores the GetString result directly. No length or content check is made here.
		userInfo.name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for sex. The first of the 15 uint-backed setters, all of which convert a Lua number
	/// the same way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_sex(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name sex");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index sex on a nil value");
			}
		}

		// GetNumber yields a double, and the cast to uint truncates toward zero, so 2.9 becomes 2.
		// Negative or larger-than-uint values are outside what an unchecked C# conversion defines,
		// so callers should pass 0 to 4294967295.
		userInfo.sex = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for icon, string-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_icon(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		userInfo.icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for icon_frame, string-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_icon_frame(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name icon_frame");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index icon_frame on a nil value");
			}
		}

		userInfo.icon_frame = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for plat_id, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_plat_id(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name plat_id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index plat_id on a nil value");
			}
		}

		// A value such as 7.5 is stored as 7, so reading plat_id back gives 7, not 7.5.
		userInfo.plat_id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for open_id, string-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_open_id(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name open_id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index open_id on a nil value");
			}
		}

		userInfo.open_id = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for ip_addr, string-backed. The text is stored as given, without address parsing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ip_addr(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ip_addr");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ip_addr on a nil value");
			}
		}

		userInfo.ip_addr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for level, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_level(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name level");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}

		// The same truncating double-to-uint conversion as set_sex: level = 10.99 stores 10.
		userInfo.level = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for score, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_score(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name score");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index score on a nil value");
			}
		}

		userInfo.score = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for grade, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_grade(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name grade");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index grade on a nil value");
			}
		}

		userInfo.grade = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for win_streak, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_win_streak(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name win_streak");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index win_streak on a nil value");
			}
		}

		userInfo.win_streak = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for lose_streak, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_lose_streak(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lose_streak");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lose_streak on a nil value");
			}
		}

		userInfo.lose_streak = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for reality_grade, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_reality_grade(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name reality_grade");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index reality_grade on a nil value");
			}
		}

		userInfo.reality_grade = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for is_star, uint-backed. Lua must assign a number such as 0 or 1; a boolean passes
	/// through GetNumber rather than a bool conversion.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_is_star(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name is_star");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index is_star on a nil value");
			}
		}

		userInfo.is_star = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for lose_times, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_lose_times(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lose_times");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lose_times on a nil value");
			}
		}

		userInfo.lose_times = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for race_times, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_race_times(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name race_times");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index race_times on a nil value");
			}
		}

		userInfo.race_times = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for big_grade, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_big_grade(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name big_grade");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index big_grade on a nil value");
			}
		}

		userInfo.big_grade = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for vip_level, uint-backed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_vip_level(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name vip_level");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index vip_level on a nil value");
			}
		}

		userInfo.vip_level = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for corps_id, uint-backed. There is no setter for pre_positions between vip_level and
	/// corps_id, matching its null entry in Register.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_corps_id(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name corps_id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index corps_id on a nil value");
			}
		}

		userInfo.corps_id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for platfrom, uint-backed, under the same spelling as its getter and field key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_platfrom(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name platfrom");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index platfrom on a nil value");
			}
		}

		userInfo.platfrom = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for clientVersion, string-backed. Version text is stored exactly as Lua passes it,
	/// with no format check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_clientVersion(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name clientVersion");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index clientVersion on a nil value");
			}
		}

		userInfo.clientVersion = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	/// <summary>
	/// Setter for resVersion, string-backed. It is the last setter; role_id_list has none.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_resVersion(nint L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.UserInfo userInfo = (telnorix.proto.msg.UserInfo)luaObject;

		if (userInfo == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name resVersion");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index resVersion on a nil value");
			}
		}

		// Writes slot 3 as a string and returns 0 results, completing the Lua assignment
		// u.resVersion = value.
		userInfo.resVersion = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
}
