/*
 * Exposes the static LuaUIManager UI API to Lua scripts. Register builds a table of method
 * callbacks and a table of field accessors, then passes both to LuaScriptMgr.RegisterLib under the
 * name LuaUIManager, so it must run on a Lua state before scripts can use that name. Each callback
 * reads its arguments from the Lua stack at L, calls the matching static member, and returns how
 * many values it pushed back: 1 for the getters and GetClassType, 0 for the rest.
 */
using System;
using LuaInterface;

public class LuaUIManagerWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes to Lua.
	/// </summary>
	static Type classType = typeof(LuaUIManager);

	public static void Register(IntPtr L)
	{
		// Maps Lua-visible names to callbacks; New is bound to a function that only raises a Lua
		// error, so scripts cannot construct a LuaUIManager.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("BringPanelForward", BringPanelForward),
			new LuaMethod("CreateUIRoot", CreateUIRoot),
			new LuaMethod("JumpToUI", JumpToUI),
			new LuaMethod("NormalizePanelDepths", NormalizePanelDepths),
			new LuaMethod("DestroyBasePanelObjects", DestroyBasePanelObjects),
			new LuaMethod("ClearPopups", ClearPopups),
			new LuaMethod("New", _CreateLuaUIManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// A null third argument registers a field with no setter; ShowTeamUpgrade2 is the only
		// field given both a getter and a setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("RootBasePanel", get_RootBasePanel, null),
			new LuaField("Camera", get_Camera, null),
			new LuaField("AvgFPS", get_AvgFPS, null),
			new LuaField("ShowTeamUpgrade2", get_ShowTeamUpgrade2, set_ShowTeamUpgrade2),
		};

		LuaScriptMgr.RegisterLib(L, "LuaUIManager", typeof(LuaUIManager), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLuaUIManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "LuaUIManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RootBasePanel(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaUIManager.RootBasePanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Camera(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaUIManager.Camera);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AvgFPS(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaUIManager.AvgFPS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShowTeamUpgrade2(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaUIManager.ShowTeamUpgrade2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShowTeamUpgrade2(IntPtr L)
	{
		// The new value is read from stack index 3, not index 1 as the method callbacks use.
		LuaUIManager.ShowTeamUpgrade2 = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BringPanelForward(IntPtr L)
	{
		// Checks the argument count against 1 before reading the stack.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Argument 1 is fetched through GetUnityObject with the GameObject type and cast before
		// the call.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		LuaUIManager.BringPanelForward(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateUIRoot(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		LuaUIManager.CreateUIRoot(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToUI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		LuaUIManager.JumpToUI(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NormalizePanelDepths(IntPtr L)
	{
		// These three callbacks take no arguments, so the count is checked against 0.
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaUIManager.NormalizePanelDepths();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyBasePanelObjects(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaUIManager.DestroyBasePanelObjects();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearPopups(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaUIManager.ClearPopups();
		return 0;
	}
}
