using LuaInterface;

public class NewComerTotalDataKeyValuePairWrap : System.Object
{
	private static System.Type classType = typeof(System.Collections.Generic.KeyValuePair<uint, NewComerTotalData>);    public static void Register(System.IntPtr L)
    {	
		LuaMethod[] regs = new LuaMethod[]
		{
		new LuaMethod("New", _CreateNewComerTotalDataKeyValuePair),
		new LuaMethod("GetClassType", GetClassType),
		};

        LuaField[] fields = new LuaField[] 
        {
		new LuaField("Key", get_Key, null),
		new LuaField("Value", get_Value, null),
        };


		LuaScriptMgr.RegisterLib(L, "NewComerTotalDataKeyValuePair", typeof(System.Collections.Generic.KeyValuePair<uint, NewComerTotalData>), regs, fields, null);
	}

#if UNITY_5_3_OR_NEWER
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
#endif
	static int _CreateNewComerTotalDataKeyValuePair(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
            uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			NewComerTotalData arg1 = (NewComerTotalData)LuaScriptMgr.GetNetObject(L, 2, typeof(NewComerTotalData));
            System.Collections.Generic.KeyValuePair<uint, NewComerTotalData> obj = new System.Collections.Generic.KeyValuePair<uint, NewComerTotalData>(arg0,arg1);
			LuaScriptMgr.PushValue(L, obj);
			return 1;        
		}
		if (count == 0)
		{
			LuaScriptMgr.PushValue(L, new System.Collections.Generic.KeyValuePair<uint, NewComerTotalData>());
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: KeyValuePair<uint,NewComerTotalData>.New");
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
    static int get_Key(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		if (o == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
						
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Key");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Key on a nil value");
			}
        }

        System.Collections.Generic.KeyValuePair<uint, NewComerTotalData> obj = (System.Collections.Generic.KeyValuePair<uint, NewComerTotalData>)o;
		LuaScriptMgr.Push(L, obj.Key);
		return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Value(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		if (o == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);
						
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Value");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Value on a nil value");
			}
        }

        System.Collections.Generic.KeyValuePair<uint, NewComerTotalData> obj = (System.Collections.Generic.KeyValuePair<uint, NewComerTotalData>)o;
		LuaScriptMgr.PushObject(L, obj.Value);
		return 1;
    }
}
