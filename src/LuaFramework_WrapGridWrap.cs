/*
 * Binds the WrapGrid component to Lua under the name LuaFramework.WrapGrid, with MonoBehaviour
 * passed as its base type. Scripts call Add, Clear and InitGrid on an existing grid with colon
 * syntax, so stack index 1 is always the grid itself. None of these wrappers returns a value to
 * the script. Besides these calls, scripts can test two objects for equality through __eq and read
 * the bound type through GetClassType.
 */
using System;
using LuaInterface;
using UnityEngine;

public class LuaFramework_WrapGridWrap {
	public static void Register(IntPtr L) {
		LuaMethod[] _EnumLuaFramework_WrapGrid = {
			new LuaMethod("Add", Add),
			new LuaMethod("Clear", Clear),
			new LuaMethod("InitGrid", InitGrid),
			new LuaMethod("New", _CreateLuaFramework_WrapGrid),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Left empty, so no fields or properties of the grid are exposed to scripts.
		LuaField[] _FldLuaFramework_WrapGrid = {
		};
		
		LuaScriptMgr.RegisterLib(L, "LuaFramework.WrapGrid", typeof(LuaFramework.WrapGrid), 
                                 _EnumLuaFramework_WrapGrid, _FldLuaFramework_WrapGrid, 
                                 typeof(MonoBehaviour));
	}

	static Type classType = typeof(LuaFramework.WrapGrid);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLuaFramework_WrapGrid(IntPtr L) {
		LuaDLL.luaL_error(L, "LuaFramework.WrapGrid class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.WrapGrid obj = (LuaFramework.WrapGrid)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.WrapGrid");
		// The second argument must be a Transform; it is the object passed on to the grid's Add.
		UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Transform));
		obj.Add(arg0);
		// Returning 0 means the script call gets no values back.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.WrapGrid obj = (LuaFramework.WrapGrid)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.WrapGrid");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitGrid(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.WrapGrid obj = (LuaFramework.WrapGrid)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.WrapGrid");
		obj.InitGrid();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Anything that is not a UnityEngine.Object becomes null through the as cast.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses Unity's overloaded == operator, which also treats a destroyed object as equal to
		// null.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
