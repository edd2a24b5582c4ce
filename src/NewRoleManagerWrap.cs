using LuaInterface;

public class NewRoleManagerWrap : System.Object
{
	private static System.Type classType = typeof(NewRoleManager);    public static void Register(System.IntPtr L)
    {	
		LuaMethod[] regs = new LuaMethod[]
		{
		new LuaMethod("CheckShowStrategyEffect", CheckShowStrategyEffect),
		new LuaMethod("AddNewRoleData", AddNewRoleData),
		new LuaMethod("RemoveRoleData", RemoveRoleData),
		new LuaMethod("CheckRoleData", CheckRoleData),
		new LuaMethod("New", _CreateNewRoleManager),
		new LuaMethod("GetClassType", GetClassType),
		};

        LuaField[] fields = new LuaField[] 
        {
		};


		LuaScriptMgr.RegisterLib(L, "NewRoleManager", typeof(NewRoleManager), regs, fields, typeof(Singleton<NewRoleManager>));
	}

#if UNITY_5_3_OR_NEWER
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
#endif
	static int _CreateNewRoleManager(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NewRoleManager obj = new NewRoleManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;       
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: NewRoleManager.New");
		return 0;
	}

    /// <summary>
    /// 取得当前类型，便于扩展
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CheckShowStrategyEffect(System.IntPtr L)
    {
		LuaScriptMgr.CheckArgsCount(L, 2);
		NewRoleManager obj = (NewRoleManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NewRoleManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		bool o = obj.CheckShowStrategyEffect(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddNewRoleData(System.IntPtr L)
    {
		LuaScriptMgr.CheckArgsCount(L, 2);
		NewRoleManager obj = (NewRoleManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NewRoleManager");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		obj.AddNewRoleData(arg0);
		return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RemoveRoleData(System.IntPtr L)
    {
		LuaScriptMgr.CheckArgsCount(L, 2);
		NewRoleManager obj = (NewRoleManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NewRoleManager");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.RemoveRoleData(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CheckRoleData(System.IntPtr L)
    {
		LuaScriptMgr.CheckArgsCount(L, 2);
		NewRoleManager obj = (NewRoleManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "NewRoleManager");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.CheckRoleData(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
    }
}
