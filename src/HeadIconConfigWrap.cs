/*
 * Exposes HeadIconConfig to Lua scripts by registering a "HeadIconConfig" library whose callbacks
 * read arguments from the Lua stack, call the managed object, and push results back. Register must
 * run before any script uses the library. It binds the three query methods, a constructor and a
 * class-type getter, plus get/set accessors for the two icon dictionaries, and names ConfigBase as
 * the base type. Every callback takes the target object from stack slot 1 and returns how many
 * values it pushed.
 */
using LuaInterface;

public class HeadIconConfigWrap
{
	public HeadIconConfigWrap() {}
	/// <summary>
	/// Cached once and pushed by GetClassType, so scripts get the same Type object on every call.
	/// </summary>
	static System.Type classType = typeof(HeadIconConfig);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetHeadIconConfig", GetHeadIconConfig),
			new LuaMethod("GetChallengeIconConfig", GetChallengeIconConfig),
			new LuaMethod("GetGetChallengeIconByID", GetGetChallengeIconByID),
			new LuaMethod("New", _CreateHeadIconConfig),
			new LuaMethod("GetClassType", GetClassType)
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("HeadIconDatas", get_HeadIconDatas, set_HeadIconDatas),
			new LuaField("ChallengeIconDates", get_ChallengeIconDates, set_ChallengeIconDates)
		};

		LuaScriptMgr.RegisterLib(L, "HeadIconConfig", typeof(HeadIconConfig), regs, fields, typeof(ConfigBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHeadIconConfig(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts no arguments, and any argument count other than zero raises a Lua error
		// instead of creating an object.
		if (count == 0)
		{
			HeadIconConfig obj = new HeadIconConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: HeadIconConfig.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeadIconDatas(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeadIconConfig obj = (HeadIconConfig)o;

		// When slot 1 holds no HeadIconConfig, a plain Lua table is reported as an unknown member
		// and anything else is reported as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HeadIconDatas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HeadIconDatas on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.HeadIconDatas);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChallengeIconDates(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeadIconConfig obj = (HeadIconConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChallengeIconDates");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChallengeIconDates on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.ChallengeIconDates);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HeadIconDatas(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeadIconConfig obj = (HeadIconConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HeadIconDatas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HeadIconDatas on a nil value");
			}
		}

		// The new dictionary is read from slot 3, not slot 2, and it replaces the whole table
		// rather than merging into it.
		obj.HeadIconDatas = (System.Collections.Generic.Dictionary<uint,HeadIconData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<uint,HeadIconData>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChallengeIconDates(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeadIconConfig obj = (HeadIconConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChallengeIconDates");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChallengeIconDates on a nil value");
			}
		}

		// As in set_HeadIconDatas, the value comes from slot 3 and replaces the existing
		// dictionary outright.
		obj.ChallengeIconDates = (System.Collections.Generic.Dictionary<uint,ChallengeIconDate>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<uint,ChallengeIconDate>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeadIconConfig(System.IntPtr L)
	{
		// Exactly one argument, the object itself, is allowed, so a call such as
		// cfg:GetHeadIconConfig() passes and any extra argument is rejected.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeadIconConfig obj = (HeadIconConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeadIconConfig");
		LuaInterface.LuaTable o = obj.GetHeadIconConfig();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChallengeIconConfig(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeadIconConfig obj = (HeadIconConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeadIconConfig");
		LuaInterface.LuaTable o = obj.GetChallengeIconConfig();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGetChallengeIconByID(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeadIconConfig obj = (HeadIconConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeadIconConfig");
		// Lua numbers arrive as doubles, so a script passing 7.9 looks up ID 7 because the cast to
		// uint drops the fraction.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		ChallengeIconDate o = obj.GetGetChallengeIconByID(arg0);
		// The result is pushed as an object rather than a table, so scripts get the
		// ChallengeIconDate itself.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
