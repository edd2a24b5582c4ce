/*
 * Lets Lua scripts create and edit FreeLimitTimeData records. Register publishes a zero-argument
 * constructor and four read-write fields. id, minLimit and maxLimit are numbers pushed with Push,
 * while leagueTypes is a List<uint> that is pushed and accepted as an object. Every accessor finds
 * the record at stack index 1 and raises a Lua error when none is found; setters take the new
 * value from index 3.
 */
using LuaInterface;

public class FreeLimitTimeDataWrap
{
    public FreeLimitTimeDataWrap(){}

    private static System.Type classType = typeof(FreeLimitTimeData);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateFreeLimitTimeData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter with a setter, so all four can be both read and assigned from
		// Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("leagueTypes", get_leagueTypes, set_leagueTypes),
			new LuaField("minLimit", get_minLimit, set_minLimit),
			new LuaField("maxLimit", get_maxLimit, set_maxLimit),
		};

		LuaScriptMgr.RegisterLib(L, "FreeLimitTimeData", typeof(FreeLimitTimeData), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFreeLimitTimeData(System.IntPtr L)
	{
		// Only a call with no arguments builds a record; any argument leads to the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			FreeLimitTimeData obj = new FreeLimitTimeData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		return LuaDLL.luaL_error(L, "invalid arguments to method: FreeLimitTimeData.New");
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
		LuaScriptMgr.Push(L, classType);
		return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_id(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FreeLimitTimeData obj = (FreeLimitTimeData)o;

		// When no record is found, a plain Lua table at index 1 yields "unknown member name", and
		// anything else yields the nil-index message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.id);
		return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_leagueTypes(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FreeLimitTimeData obj = (FreeLimitTimeData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name leagueTypes");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index leagueTypes on a nil value");
			}
		}

		// PushObject is used here instead of Push because the field holds a list reference, not a
		// number.
		LuaScriptMgr.PushObject(L, obj.leagueTypes);
		return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_minLimit(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FreeLimitTimeData obj = (FreeLimitTimeData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name minLimit");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index minLimit on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.minLimit);
		return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_maxLimit(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FreeLimitTimeData obj = (FreeLimitTimeData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name maxLimit");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index maxLimit on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.maxLimit);
		return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_id(System.IntPtr L)
    {
		// Setters look up the record at index 1 in the same way as the getters, and only then read
		// the value.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FreeLimitTimeData obj = (FreeLimitTimeData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// The Lua number is cast to uint, which drops any fraction, so 12.9 becomes 12.
		obj.id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_leagueTypes(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FreeLimitTimeData obj = (FreeLimitTimeData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name leagueTypes");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index leagueTypes on a nil value");
			}
		}

		// The object at index 3 is cast to List<uint> and stored in the field.
		obj.leagueTypes = (System.Collections.Generic.List<uint>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<uint>));
		return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_minLimit(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FreeLimitTimeData obj = (FreeLimitTimeData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name minLimit");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index minLimit on a nil value");
			}
		}

		// Uses the same truncating uint cast as id; minLimit and maxLimit are set independently of
		// each other.
		obj.minLimit = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_maxLimit(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FreeLimitTimeData obj = (FreeLimitTimeData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name maxLimit");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index maxLimit on a nil value");
			}
		}

		// Converts the value the same way as minLimit.
		obj.maxLimit = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
    }
}
