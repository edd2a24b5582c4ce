/// <summary>
/// Exposes the Utils ID check to Lua: Register binds three C# callbacks into a library named Utils,
/// so scripts can test an ID string, get the Utils type, or call New, which only raises a Lua
/// error.
/// </summary>
public class UtilsWrap {
	public UtilsWrap() {
	}
	private static System.Type classType = typeof(Utils);
	public static void Register(System.IntPtr L) {
		LuaMethod[] methods=new LuaMethod[]{new LuaMethod("IsValidID",new LuaInterface.LuaCSFunction(IsValidID)),new LuaMethod("New",new LuaInterface.LuaCSFunction(_CreateUtils)),new LuaMethod("GetClassType",new LuaInterface.LuaCSFunction(GetClassType)) };
		LuaScriptMgr.RegisterLib(L, "Utils",methods);
	}
	[global::MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int _CreateUtils(System.IntPtr L) {
		LuaInterface.LuaDLL.luaL_error(L, "Utils class does not have a constructor function");
		return 0;
	}
	[global::MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		// Returning 1 tells Lua that one value, the cached Utils type, was pushed.
		return 1;
	}
	[global::MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int IsValidID(System.IntPtr L) {
		// Exactly one argument is expected; the ID is read from stack slot 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string id = LuaScriptMgr.GetLuaString(L, 1);
		bool ret = Utils.IsValidID(id);
		LuaScriptMgr.Push(L, ret);
		return 1;
	}
}
