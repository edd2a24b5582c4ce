/*
 * Exposes static config lookups to Lua scripts as a global library named LuaConfigMgr. Register
 * must run on a Lua state before scripts can call it. Each bound function reads its arguments from
 * the Lua stack by position, forwards them to the matching LuaConfigMgr method, and pushes the
 * single result back. Every GetConfigData* function takes the same three arguments (a path string,
 * a key string and a default table) and differs only in its result type. "New" always raises a
 * script error, so scripts can only use the static functions.
 */
using System;
using LuaInterface;

public class LuaConfigMgrWrap {
	public static void Register(IntPtr L) {
		// Each entry pairs the name scripts call with its C# callback; the order of entries has no
		// effect on lookup.
		LuaMethod[] _FuncLuaConfigMgr = {
			new LuaMethod("GetConfigDataLuaTable", GetConfigDataLuaTable),
			new LuaMethod("GetConfigDataInt32", GetConfigDataInt32),
			new LuaMethod("GetConfigDataUInt32", GetConfigDataUInt32),
			new LuaMethod("GetConfigDataIEnumerable", GetConfigDataIEnumerable),
			new LuaMethod("GetConfigDataIList", GetConfigDataIList),
			new LuaMethod("GetConfigDataIDictionary", GetConfigDataIDictionary),
			new LuaMethod("GenerateuintDict", GenerateuintDict),
			new LuaMethod("New", _CreateLuaConfigMgr),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaScriptMgr.RegisterLib(L, "LuaConfigMgr", _FuncLuaConfigMgr);
	}

	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(LuaConfigMgr);
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLuaConfigMgr(IntPtr L) {
		// Raises a Lua error instead of returning a value, so LuaConfigMgr.New() in a script fails
		// with this message.
		LuaDLL.luaL_error(L, "LuaConfigMgr class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataLuaTable(IntPtr L) {
		// Rejects any argument count other than three. For example, a call that omits the default
		// table errors here, before any lookup runs.
		LuaScriptMgr.CheckArgsCount(L, 3);
		string path = LuaScriptMgr.GetLuaString(L, 1);
		string keyStr = LuaScriptMgr.GetLuaString(L, 2);
		// Lua stack indices start at 1, so index 3 is the third script argument.
		LuaTable defaultVlaue = LuaScriptMgr.GetLuaTable(L, 3);
		LuaTable ret = LuaConfigMgr.GetConfigDataLuaTable(path, keyStr, defaultVlaue);
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataInt32(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		string path = LuaScriptMgr.GetLuaString(L, 1);
		string keyStr = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable defaultVlaue = LuaScriptMgr.GetLuaTable(L, 3);
		int ret = LuaConfigMgr.GetConfigDataInt32(path, keyStr, defaultVlaue);
		// The int reaches the script as a Lua number; the return value 1 tells Lua how many
		// results were pushed.
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataUInt32(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		string path = LuaScriptMgr.GetLuaString(L, 1);
		string keyStr = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable defaultVlaue = LuaScriptMgr.GetLuaTable(L, 3);
		uint ret = LuaConfigMgr.GetConfigDataUInt32(path, keyStr, defaultVlaue);
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataIEnumerable(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		string path = LuaScriptMgr.GetLuaString(L, 1);
		string keyStr = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable defaultVlaue = LuaScriptMgr.GetLuaTable(L, 3);
		LuaTable ret = LuaConfigMgr.GetConfigDataIEnumerable(path, keyStr, defaultVlaue);
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataIList(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		string path = LuaScriptMgr.GetLuaString(L, 1);
		string keyStr = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable defaultVlaue = LuaScriptMgr.GetLuaTable(L, 3);
		LuaTable ret = LuaConfigMgr.GetConfigDataIList(path, keyStr, defaultVlaue);
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataIDictionary(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		string path = LuaScriptMgr.GetLuaString(L, 1);
		string keyStr = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable defaultVlaue = LuaScriptMgr.GetLuaTable(L, 3);
		LuaTable ret = LuaConfigMgr.GetConfigDataIDictionary(path, keyStr, defaultVlaue);
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GenerateuintDict(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Expects a .NET IDictionary object that Lua already holds, not a plain Lua table.
		System.Collections.IDictionary dict = (System.Collections.IDictionary)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IDictionary));
		LuaTable ret = LuaConfigMgr.GenerateuintDict(dict);
		LuaScriptMgr.Push(L, ret);
		return 1;
	}
}
