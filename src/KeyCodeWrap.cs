/*
 * Exposes the KeyCode enum to Lua as UnityEngine.KeyCode with only a None entry and an IntToEnum
 * converter, so scripts reach every other key by its number. Register must run before scripts use
 * it.
 */
using System;
using LuaInterface;
using UnityEngine;

public class KeyCodeWrap
{
    public KeyCodeWrap()
    {
    }

    private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("None", GetNone),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.KeyCode", typeof(KeyCode), enums);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetNone(IntPtr L)
	{
		LuaScriptMgr.Push(L, (Enum)KeyCode.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does not check that the number names a KeyCode member, so undefined values
		// reach scripts unchanged.
		KeyCode o = (KeyCode)arg0;
		LuaScriptMgr.Push(L, (Enum)o);
		return 1;
	}
}
