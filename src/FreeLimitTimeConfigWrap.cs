/*
 * Exposes FreeLimitTimeConfig to Lua as a library with ConfigBase as its base type. New only
 * raises an error, so scripts cannot construct one; they work with an existing instance and call
 * GetCfg on it.
 */
using LuaInterface;

public class FreeLimitTimeConfigWrap
{
    public FreeLimitTimeConfigWrap(){}

    private static System.Type classType = typeof(FreeLimitTimeConfig);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetCfg", GetCfg),
			new LuaMethod("New", _CreateFreeLimitTimeConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "FreeLimitTimeConfig", typeof(FreeLimitTimeConfig), regs, fields, typeof(ConfigBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFreeLimitTimeConfig(System.IntPtr L)
	{
		// Every call to New fails here, whatever arguments it is given.
		return LuaDLL.luaL_error(L, "FreeLimitTimeConfig class does not have a constructor function");
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
		LuaScriptMgr.Push(L, classType);
		return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetCfg(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        FreeLimitTimeConfig obj = (FreeLimitTimeConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FreeLimitTimeConfig");
        // The Lua number is cast to uint as the lookup key, and the FreeLimitTimeData that comes
        // back is pushed as an object.
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
        FreeLimitTimeData o = obj.GetCfg(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }
}
