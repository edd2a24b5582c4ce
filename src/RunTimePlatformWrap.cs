/// <summary>
/// Exposes UnityEngine.RuntimePlatform to Lua scripts. Register passes the name-to-callback table
/// to LuaScriptMgr.RegisterLib. Each platform callback pushes one fixed value onto the Lua stack,
/// and IntToEnum turns a number into a platform value. Every callback returns 1, the count of
/// values it leaves for the caller.
/// </summary>
public class RuntimePlatformWrap
{
	/// <summary>
	/// Each string is paired with the callback registered under it, and the platform name matches
	/// its enum member.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("OSXEditor", GetPlatform_OSXEditor),
		new LuaMethod("OSXPlayer", GetPlatform_OSXPlayer),
		new LuaMethod("WindowsEditor", GetPlatform_WindowsEditor),
		new LuaMethod("WindowsPlayer", GetPlatform_WindowsPlayer),
		new LuaMethod("IPhonePlayer", GetPlatform_IPhonePlayer),
		new LuaMethod("Android", GetPlatform_Android),
		new LuaMethod("LinuxPlayer", GetPlatform_LinuxPlayer),
		new LuaMethod("WebGLPlayer", GetPlatform_WebGLPlayer),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(System.IntPtr L)
	{
		// Must be called on a Lua state before these callbacks can be reached through it; the enum
		// type travels with the table.
		LuaScriptMgr.RegisterLib(L, "UnityEngine.RuntimePlatform", typeof(UnityEngine.RuntimePlatform), enums);
	}

	/// <summary>
	/// The attribute lets Mono marshal this static method as a native Lua C function callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlatform_OSXEditor(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RuntimePlatform.OSXEditor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlatform_OSXPlayer(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RuntimePlatform.OSXPlayer);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlatform_WindowsEditor(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RuntimePlatform.WindowsEditor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlatform_WindowsPlayer(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RuntimePlatform.WindowsPlayer);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlatform_IPhonePlayer(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RuntimePlatform.IPhonePlayer);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlatform_Android(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RuntimePlatform.Android);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlatform_LinuxPlayer(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RuntimePlatform.LinuxPlayer);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlatform_WebGLPlayer(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RuntimePlatform.WebGLPlayer);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// The cast to int drops any fraction, so 2.7 becomes 2, and a non-numeric argument reads
		// as 0.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// An enum cast does not check its value, so a number that matches no named platform still
		// becomes a RuntimePlatform.
		UnityEngine.RuntimePlatform o = (UnityEngine.RuntimePlatform)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
