/*
 * Exposes FriendInviteAwardsDataConfig to Lua with ConfigBase as its base type. Scripts can create
 * an instance with a no-argument New and can read or replace its awardPackConfig dictionary, which
 * maps uint keys to FriendInviteConfig. They can look up one entry through
 * GetFriendInviteAwardByID and fetch a List of FriendInviteConfig through GetConfig. Each method
 * callback pushes its single result as an object and returns 1.
 */
using LuaInterface;

public class FriendInviteAwardsDataConfigWrap
{
    public FriendInviteAwardsDataConfigWrap(){}

    private static System.Type classType = typeof(FriendInviteAwardsDataConfig);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetFriendInviteAwardByID", GetFriendInviteAwardByID),
			new LuaMethod("GetConfig", GetConfig),
			new LuaMethod("New", _CreateFriendInviteAwardsDataConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("awardPackConfig", get_awardPackConfig, set_awardPackConfig),
		};

		LuaScriptMgr.RegisterLib(L, "FriendInviteAwardsDataConfig", typeof(FriendInviteAwardsDataConfig), regs, fields, typeof(ConfigBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFriendInviteAwardsDataConfig(System.IntPtr L)
	{
		// Zero arguments is the only accepted form; anything else raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			FriendInviteAwardsDataConfig obj = new FriendInviteAwardsDataConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		return LuaDLL.luaL_error(L, "invalid arguments to method: FriendInviteAwardsDataConfig.New");
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
		LuaScriptMgr.Push(L, classType);
		return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_awardPackConfig(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteAwardsDataConfig obj = (FriendInviteAwardsDataConfig)o;

		// A null object is reported as an unknown member for a plain Lua table at index 1, and as
		// indexing nil otherwise.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name awardPackConfig");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index awardPackConfig on a nil value");
			}
		}

		// The dictionary is passed to PushObject as a single reference.
		LuaScriptMgr.PushObject(L, obj.awardPackConfig);
		return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_awardPackConfig(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInviteAwardsDataConfig obj = (FriendInviteAwardsDataConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name awardPackConfig");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index awardPackConfig on a nil value");
			}
		}

		// The object at index 3 is cast to Dictionary<uint, FriendInviteConfig> and replaces the
		// field.
		obj.awardPackConfig = (System.Collections.Generic.Dictionary<uint, FriendInviteConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<uint, FriendInviteConfig>));
		return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetFriendInviteAwardByID(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        FriendInviteAwardsDataConfig obj = (FriendInviteAwardsDataConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FriendInviteAwardsDataConfig");
        // The key is the Lua number at index 2 cast to uint, and whatever the lookup returns is
        // pushed.
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
        FriendInviteConfig o = obj.GetFriendInviteAwardByID(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetConfig(System.IntPtr L)
    {
        // Only the config object itself is expected on the stack.
        LuaScriptMgr.CheckArgsCount(L, 1);
        FriendInviteAwardsDataConfig obj = (FriendInviteAwardsDataConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FriendInviteAwardsDataConfig");
        System.Collections.Generic.List<FriendInviteConfig> o = obj.GetConfig();
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }
}
