/*
 * Exposes the static members of PlatformPrivilegeManager to Lua as a library table, since scripts
 * never get an instance of it. Each callback reads its arguments from the Lua stack by position,
 * calls the matching static member, pushes any results and returns how many values it pushed.
 * Constants and a few flags get only a getter, while the other fields get a getter and a setter
 * that write straight into the manager's static state. Register must run on a Lua state before any
 * script uses the PlatformPrivilegeManager name on it.
 */
using System;
using LuaInterface;

public class PlatformPrivilegeManagerWrap
{
	/// <summary>
	/// Cached once so that GetClassType can push the same Type object on every call.
	/// </summary>
	static Type classType = typeof(PlatformPrivilegeManager);

	public static void Register(IntPtr L)
	{
		// Each entry binds a Lua-visible name to a callback below; "New" is bound to a callback
		// that only raises an error, so scripts cannot construct the manager.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CheckLoginPrivilege", CheckLoginPrivilege),
			new LuaMethod("CheckLoginPrivilegeFlag", CheckLoginPrivilegeFlag),
			new LuaMethod("CheckVipPrivilege", CheckVipPrivilege),
			new LuaMethod("CheckVipPrivilegeFlag", CheckVipPrivilegeFlag),
			new LuaMethod("CheckLinkFlagByIndex", CheckLinkFlagByIndex),
			new LuaMethod("InitPrivilege", InitPrivilege),
			new LuaMethod("FreshPrivilege", FreshPrivilege),
			new LuaMethod("GetAwardByPackID", GetAwardByPackID),
			new LuaMethod("PayMonth", PayMonth),
			new LuaMethod("SetRedDotInfoByKey", SetRedDotInfoByKey),
			new LuaMethod("GetRedDotInfoByKey", GetRedDotInfoByKey),
			new LuaMethod("CheckRedDotInfoByKey", CheckRedDotInfoByKey),
			new LuaMethod("RequestDataMore", RequestDataMore),
			new LuaMethod("New", _CreatePlatformPrivilegeManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Entries whose setter is null have no write callback, so only reading is wired for the
		// platform and privilege constants, IOS and PlatformFlag.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("NONE_PLATFORM", get_NONE_PLATFORM, null),
			new LuaField("WX_PLATFORM", get_WX_PLATFORM, null),
			new LuaField("QQ_PLATFORM", get_QQ_PLATFORM, null),
			new LuaField("NONE_PRIVILEGE", get_NONE_PRIVILEGE, null),
			new LuaField("WX_PRIVILEGE", get_WX_PRIVILEGE, null),
			new LuaField("QQ_PRIVILEGE", get_QQ_PRIVILEGE, null),
			new LuaField("QQ_VIP_PRIVILEGE", get_QQ_VIP_PRIVILEGE, null),
			new LuaField("QQ_SUPER_PRIVILEGE", get_QQ_SUPER_PRIVILEGE, null),
			new LuaField("OpenID", get_OpenID, set_OpenID),
			new LuaField("LoginPrivilegeQQFlag", get_LoginPrivilegeQQFlag, set_LoginPrivilegeQQFlag),
			new LuaField("LoginPrivilegeWXFlag", get_LoginPrivilegeWXFlag, set_LoginPrivilegeWXFlag),
			new LuaField("VipPrivilegeFlag", get_VipPrivilegeFlag, set_VipPrivilegeFlag),
			new LuaField("LinkOneFlag", get_LinkOneFlag, set_LinkOneFlag),
			new LuaField("LinkTwoFlag", get_LinkTwoFlag, set_LinkTwoFlag),
			new LuaField("LinkThreeFlag", get_LinkThreeFlag, set_LinkThreeFlag),
			new LuaField("LinkFourFlag", get_LinkFourFlag, set_LinkFourFlag),
			new LuaField("DataMoreFlag", get_DataMoreFlag, set_DataMoreFlag),
			new LuaField("LinkEnterFlag", get_LinkEnterFlag, set_LinkEnterFlag),
			new LuaField("XinYueFlag", get_XinYueFlag, set_XinYueFlag),
			new LuaField("DataMore", get_DataMore, set_DataMore),
			new LuaField("IOS", get_IOS, null),
			new LuaField("PlatformFlag", get_PlatformFlag, null),
			new LuaField("Platform", get_Platform, set_Platform),
			new LuaField("VipPrivilege", get_VipPrivilege, set_VipPrivilege),
			new LuaField("LoginPrivilege", get_LoginPrivilege, set_LoginPrivilege),
		};

		// The base type argument is null, so this table is registered without a parent class,
		// unlike PlayerIconConfig, which passes ConfigBase.
		LuaScriptMgr.RegisterLib(L, "PlatformPrivilegeManager", typeof(PlatformPrivilegeManager), regs, fields, null);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePlatformPrivilegeManager(IntPtr L)
	{
		// Any call to New reports a Lua error, because the manager is only reached through its
		// static members.
		LuaDLL.luaL_error(L, "PlatformPrivilegeManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NONE_PLATFORM(IntPtr L)
	{
		// Getters take nothing from the stack and push one value, so each returns 1.
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.NONE_PLATFORM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WX_PLATFORM(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.WX_PLATFORM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QQ_PLATFORM(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.QQ_PLATFORM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NONE_PRIVILEGE(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.NONE_PRIVILEGE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WX_PRIVILEGE(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.WX_PRIVILEGE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QQ_PRIVILEGE(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.QQ_PRIVILEGE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QQ_VIP_PRIVILEGE(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.QQ_VIP_PRIVILEGE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QQ_SUPER_PRIVILEGE(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.QQ_SUPER_PRIVILEGE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OpenID(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.OpenID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoginPrivilegeQQFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.LoginPrivilegeQQFlag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoginPrivilegeWXFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.LoginPrivilegeWXFlag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VipPrivilegeFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.VipPrivilegeFlag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LinkOneFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.LinkOneFlag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LinkTwoFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.LinkTwoFlag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LinkThreeFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.LinkThreeFlag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LinkFourFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.LinkFourFlag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DataMoreFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.DataMoreFlag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LinkEnterFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.LinkEnterFlag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_XinYueFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.XinYueFlag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DataMore(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.DataMore);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IOS(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.IOS);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlatformFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.PlatformFlag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Platform(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.Platform);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VipPrivilege(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.VipPrivilege);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoginPrivilege(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.LoginPrivilege);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OpenID(IntPtr L)
	{
		// A field assignment from Lua reaches the setter as (table, key, value), so the new value
		// is read from stack slot 3; setters push nothing and return 0.
		PlatformPrivilegeManager.OpenID = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LoginPrivilegeQQFlag(IntPtr L)
	{
		PlatformPrivilegeManager.LoginPrivilegeQQFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LoginPrivilegeWXFlag(IntPtr L)
	{
		PlatformPrivilegeManager.LoginPrivilegeWXFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VipPrivilegeFlag(IntPtr L)
	{
		PlatformPrivilegeManager.VipPrivilegeFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LinkOneFlag(IntPtr L)
	{
		PlatformPrivilegeManager.LinkOneFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LinkTwoFlag(IntPtr L)
	{
		PlatformPrivilegeManager.LinkTwoFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LinkThreeFlag(IntPtr L)
	{
		PlatformPrivilegeManager.LinkThreeFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LinkFourFlag(IntPtr L)
	{
		PlatformPrivilegeManager.LinkFourFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DataMoreFlag(IntPtr L)
	{
		PlatformPrivilegeManager.DataMoreFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LinkEnterFlag(IntPtr L)
	{
		PlatformPrivilegeManager.LinkEnterFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_XinYueFlag(IntPtr L)
	{
		PlatformPrivilegeManager.XinYueFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DataMore(IntPtr L)
	{
		PlatformPrivilegeManager.DataMore = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Platform(IntPtr L)
	{
		// Lua numbers arrive as doubles and the cast to uint drops any fraction, so 5.9 is stored
		// as 5; out-of-range values such as negatives are not checked here.
		PlatformPrivilegeManager.Platform = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VipPrivilege(IntPtr L)
	{
		PlatformPrivilegeManager.VipPrivilege = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LoginPrivilege(IntPtr L)
	{
		PlatformPrivilegeManager.LoginPrivilege = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckLoginPrivilege(IntPtr L)
	{
		// Exactly one argument is required, and because this is a static call with no self, that
		// argument sits at slot 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UInt32 arg0 = (UInt32)LuaScriptMgr.GetNumber(L, 1);
		bool o = PlatformPrivilegeManager.CheckLoginPrivilege(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckLoginPrivilegeFlag(IntPtr L)
	{
		// Zero arguments are enforced, so passing anything to this flag query raises an
		// argument-count error before the manager is called.
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = PlatformPrivilegeManager.CheckLoginPrivilegeFlag();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckVipPrivilege(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UInt32 arg0 = (UInt32)LuaScriptMgr.GetNumber(L, 1);
		bool o = PlatformPrivilegeManager.CheckVipPrivilege(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckVipPrivilegeFlag(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = PlatformPrivilegeManager.CheckVipPrivilegeFlag();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckLinkFlagByIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The index is truncated toward zero by the int cast, so 2.7 becomes 2 before the manager
		// checks it.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		bool o = PlatformPrivilegeManager.CheckLinkFlagByIndex(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitPrivilege(IntPtr L)
	{
		// InitPrivilege updates its second and third arguments by reference. These are read as
		// boxed .NET values, passed by ref, and then both updated values are pushed back. A Lua
		// caller therefore gets them as two return values, as in a, b = InitPrivilege(list, x, y),
		// and the original Lua variables stay unchanged.
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<UInt32> arg0 = (System.Collections.Generic.List<UInt32>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.List<UInt32>));
		UInt32 arg1 = (UInt32)LuaScriptMgr.GetNetObject(L, 2, typeof(UInt32));
		UInt32 arg2 = (UInt32)LuaScriptMgr.GetNetObject(L, 3, typeof(UInt32));
		PlatformPrivilegeManager.InitPrivilege(arg0, ref arg1, ref arg2);
		LuaScriptMgr.Push(L, arg1);
		LuaScriptMgr.Push(L, arg2);
		return 2;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FreshPrivilege(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UInt32 arg0 = (UInt32)LuaScriptMgr.GetNumber(L, 1);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
		// Takes a numeric value and a boolean in that order; nothing is returned to Lua, so
		// callers must read any resulting state through the fields above.
		PlatformPrivilegeManager.FreshPrivilege(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAwardByPackID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UInt32 arg0 = (UInt32)LuaScriptMgr.GetNumber(L, 1);
		// The award list is pushed as a .NET object reference rather than converted to a Lua
		// table, so scripts index it through its wrapped members.
		System.Collections.Generic.List<telnorix.proto.config.AwardConfig> o = PlatformPrivilegeManager.GetAwardByPackID(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PayMonth(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The number is truncated to int before it reaches PayMonth, so a fractional value loses
		// its fraction.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		PlatformPrivilegeManager.PayMonth(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRedDotInfoByKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The key is read as a Lua string; the same key string is what ties SetRedDotInfoByKey,
		// GetRedDotInfoByKey and CheckRedDotInfoByKey together.
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		PlatformPrivilegeManager.SetRedDotInfoByKey(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRedDotInfoByKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string o = PlatformPrivilegeManager.GetRedDotInfoByKey(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckRedDotInfoByKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		bool o = PlatformPrivilegeManager.CheckRedDotInfoByKey(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestDataMore(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Action<bool> arg0 = null;
		// The callback may be given either as a .NET Action<bool> object or as a plain Lua
		// function; only the Lua function case needs wrapping.
		LuaTypes funcType = LuaDLL.lua_type(L, 1);

		if (funcType != LuaTypes.LUA_TFUNCTION )
		{
			 arg0 = (System.Action<bool>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Action<bool>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
			// The wrapper captures both the Lua function and the state L, so the callback later
			// runs on that same state. When the manager invokes it, the wrapper pushes the boolean
			// result as the single argument and calls the function in protected mode. BeginPCall
			// must come first so that the push lands above the saved top, and EndPCall then
			// restores the stack to that top.
			arg0 = (System.Boolean arg0_1) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, arg0_1);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		// Returns nothing to Lua; the outcome is delivered only through the callback argument.
		PlatformPrivilegeManager.RequestDataMore(arg0);
		return 0;
	}
}
