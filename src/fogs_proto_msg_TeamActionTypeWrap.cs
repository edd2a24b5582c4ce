/// <summary>
/// Publishes the fogs.proto.msg.TeamActionType enum to Lua as a library table, with one getter per
/// member plus an IntToEnum converter. Register must run against a Lua state before scripts can
/// reach the table. It hands the shared enums table to LuaScriptMgr.RegisterLib, which binds each
/// name to its callback. Each callback pushes one enum value onto the Lua stack and returns 1, the
/// count of results Lua receives.
/// </summary>
public class fogs_proto_msg_TeamActionTypeWrap
{
	public fogs_proto_msg_TeamActionTypeWrap()
	{
	}

	/// <summary>
	/// Pairs each Lua-visible name with its callback. A new enum member reaches Lua only when both
	/// a getter and an entry here are added.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("TAT_EXIT", GetTAT_EXIT),
		new LuaMethod("TAT_OPEN", GetTAT_OPEN),
		new LuaMethod("TAT_CLOSE", GetTAT_CLOSE),
		new LuaMethod("TAT_RENAME", GetTAT_RENAME),
		new LuaMethod("TAT_KICK", GetTAT_KICK),
		new LuaMethod("TAT_LEAVE", GetTAT_LEAVE),
		new LuaMethod("TAT_RECALL", GetTAT_RECALL),
		new LuaMethod("TAT_INVITE", GetTAT_INVITE),
		new LuaMethod("TAT_RETURN", GetTAT_RETURN),
		new LuaMethod("TAT_NOTIFY_INVITE", GetTAT_NOTIFY_INVITE),
		new LuaMethod("TAT_NOTIFY_WAIT", GetTAT_NOTIFY_WAIT),
		new LuaMethod("TAT_REFUSE_RECALL", GetTAT_REFUSE_RECALL),
		new LuaMethod("TAT_RETURN_UI", GetTAT_RETURN_UI),
		new LuaMethod("TAT_LEAVE_UI", GetTAT_LEAVE_UI),
        new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(System.IntPtr L)
	{
		// The dotted string is the path Lua scripts use to find the table, so renaming it breaks
		// scripts that use the old path.
		LuaScriptMgr.RegisterLib(L, "fogs.proto.msg.TeamActionType", typeof(telnorix.proto.msg.TeamActionType), enums);
	}

	/// <summary>
	/// Native Lua calls these static methods through a function pointer, and AOT-compiled builds
	/// such as iOS need this attribute to produce that entry point. Every callback below carries it
	/// for the same reason.
	/// </summary>
	[AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTAT_EXIT(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_EXIT);
		// Tells Lua that one value is returned, namely the enum just pushed.
		return 1;
	}

	[AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTAT_OPEN(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_OPEN);
		return 1;
	}

	[AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTAT_CLOSE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_CLOSE);
		return 1;
	}

	[AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTAT_RENAME(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_RENAME);
		return 1;
	}

	[AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTAT_KICK(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_KICK);
		return 1;
	}

	[AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTAT_LEAVE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_LEAVE);
		return 1;
	}

	[AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTAT_RECALL(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_RECALL);
		return 1;
	}

	[AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTAT_INVITE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_INVITE);
		return 1;
	}

	[AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTAT_RETURN(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_RETURN);
		return 1;
	}

	[AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTAT_NOTIFY_INVITE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_NOTIFY_INVITE);
		return 1;
	}
	
	[AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTAT_NOTIFY_WAIT(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_NOTIFY_WAIT);
		return 1;
	}

	[AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTAT_REFUSE_RECALL(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_REFUSE_RECALL);
		return 1;
	}
	
	[AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTAT_RETURN_UI(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_RETURN_UI);
		return 1;
	}
	
	[AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTAT_LEAVE_UI(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_LEAVE_UI);
		return 1;
	}

	[AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double and gives 0 when it is not a number. The cast
		// then truncates toward zero, so 2.9 becomes 2 and -1.5 becomes -1.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast does not check the value, so an int with no named member passes through
		// as that raw number.
		telnorix.proto.msg.TeamActionType o = (telnorix.proto.msg.TeamActionType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
