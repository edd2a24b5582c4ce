/*
 * Makes the static members of SDKStaticManager callable from Lua under the name SDKStaticManager.
 * Register lists the Lua names with their callbacks and registers them with no fields, which must
 * happen before scripts call any of them. Except New and GetClassType, each callback first checks
 * that Lua passed exactly the expected number of arguments. It then reads them by position,
 * forwards them to the same-named static method and pushes the return value when there is one. Lua
 * callbacks travel as LuaFunction objects, except in Pay, which wraps one in a delegate.
 */
using System;
using LuaInterface;

public class SDKStaticManagerWrap
{
	public SDKStaticManagerWrap()
	{
	}

	/// <summary>
	/// Returned unchanged by GetClassType so scripts can obtain the Type.
	/// </summary>
	private static Type classType = typeof(SDKStaticManager);

	public static void Register(IntPtr L)
	{
		// Every entry forwards to a static method of the same name, except New and GetClassType,
		// which build an instance and return the Type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("UserOpenID", UserOpenID),
			new LuaMethod("OpenUrl", OpenUrl),
			new LuaMethod("GetStringToBase64", GetStringToBase64),
			new LuaMethod("GetAreaId", GetAreaId),
			new LuaMethod("GetOpenID", GetOpenID),
			new LuaMethod("GetAccesskey", GetAccesskey),
			new LuaMethod("GetZoneId", GetZoneId),
			new LuaMethod("Screenshot", Screenshot),
			new LuaMethod("ScreenShotArea", ScreenShotArea),
			new LuaMethod("GetShareResRandom", GetShareResRandom),
			new LuaMethod("Share", Share),
			new LuaMethod("ShareURL", ShareURL),
			new LuaMethod("GetShareType", GetShareType),
			new LuaMethod("SharePhoto", SharePhoto),
			new LuaMethod("ShareAnnounceToGroup", ShareAnnounceToGroup),
			new LuaMethod("Pay", Pay),
			new LuaMethod("LoginOut", LoginOut),
			new LuaMethod("TeamBindGroup", TeamBindGroup),
			new LuaMethod("TeamJoinGroup", TeamJoinGroup),
			new LuaMethod("TeamUnbindGroup", TeamUnbindGroup),
			new LuaMethod("TeamQueryGroup", TeamQueryGroup),
			new LuaMethod("GetAppId", GetAppId),
			new LuaMethod("CanShare", CanShare),
			new LuaMethod("GetPfKey", GetPfKey),
			new LuaMethod("UpdateFriendsShareState", UpdateFriendsShareState),
			new LuaMethod("FB_Friend_Invitation", FB_Friend_Invitation),
			new LuaMethod("GetLocationInfo", GetLocationInfo),
			new LuaMethod("GetNearbyPersonInfo", GetNearbyPersonInfo),
			new LuaMethod("CleanLocation", CleanLocation),
			new LuaMethod("New", _CreateSDKStaticManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Left empty because no fields or properties are exposed; scripts reach everything through
		// the methods above.
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "SDKStaticManager", typeof(SDKStaticManager), regs, fields, typeof(object));
	}

	/// <summary>
	/// Builds an instance only when called with no arguments; any argument at all raises a Lua
	/// error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSDKStaticManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SDKStaticManager obj = new SDKStaticManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: SDKStaticManager.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UserOpenID(IntPtr L)
	{
		// Zero-argument getters such as this one return their value as the single Lua result.
		LuaScriptMgr.CheckArgsCount(L, 0);
		System.String o = SDKStaticManager.UserOpenID();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenUrl(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is read as a string and passed through unchanged; nothing is pushed back.
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		SDKStaticManager.OpenUrl(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStringToBase64(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.String o = SDKStaticManager.GetStringToBase64(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAreaId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The unsigned value is pushed back to Lua as a number.
		System.UInt32 o = SDKStaticManager.GetAreaId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOpenID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		System.String o = SDKStaticManager.GetOpenID();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAccesskey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		System.String o = SDKStaticManager.GetAccesskey();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetZoneId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		System.UInt32 o = SDKStaticManager.GetZoneId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Screenshot(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua function in slot 1 is passed on as a LuaFunction for the static method to hold
		// or call; this wrapper calls it itself nowhere.
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		SDKStaticManager.Screenshot(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ScreenShotArea(IntPtr L)
	{
		// Expects a Camera at slot 1 and four numbers at slots 2 to 5, each narrowed to float. The
		// string the static method returns becomes the single Lua result.
		LuaScriptMgr.CheckArgsCount(L, 5);
		UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Camera));
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
		float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
		float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
		float arg4 = (float)LuaScriptMgr.GetNumber(L, 5);
		System.String o = SDKStaticManager.ScreenShotArea(arg0, arg1, arg2, arg3, arg4);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetShareResRandom(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua number is truncated to an unsigned int, so 7.9 becomes 7; the returned ShareRes
		// is pushed as an object.
		System.UInt32 arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		ShareRes o = SDKStaticManager.GetShareResRandom(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Share(IntPtr L)
	{
		// Takes a number, a string and a function in that order; the result of the action is left
		// to the function, since nothing is pushed.
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.UInt32 arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
		SDKStaticManager.Share(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShareURL(IntPtr L)
	{
		// Argument order is unsigned number, int, two strings and finally the callback function.
		LuaScriptMgr.CheckArgsCount(L, 5);
		System.UInt32 arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.String arg2 = LuaScriptMgr.GetLuaString(L, 3);
		System.String arg3 = LuaScriptMgr.GetLuaString(L, 4);
		LuaFunction arg4 = LuaScriptMgr.GetLuaFunction(L, 5);
		SDKStaticManager.ShareURL(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetShareType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.UInt32 arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		System.UInt32 o = SDKStaticManager.GetShareType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SharePhoto(IntPtr L)
	{
		// Like ShareURL but with one string before the callback, so exactly four arguments are
		// required.
		LuaScriptMgr.CheckArgsCount(L, 4);
		System.UInt32 arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.String arg2 = LuaScriptMgr.GetLuaString(L, 3);
		LuaFunction arg3 = LuaScriptMgr.GetLuaFunction(L, 4);
		SDKStaticManager.SharePhoto(arg0, arg1, arg2, arg3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShareAnnounceToGroup(IntPtr L)
	{
		// Here the string comes first, followed by two unsigned numbers and the callback.
		LuaScriptMgr.CheckArgsCount(L, 4);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.UInt32 arg1 = (uint)LuaScriptMgr.GetNumber(L, 2);
		System.UInt32 arg2 = (uint)LuaScriptMgr.GetNumber(L, 3);
		LuaFunction arg3 = LuaScriptMgr.GetLuaFunction(L, 4);
		SDKStaticManager.ShareAnnounceToGroup(arg0, arg1, arg2, arg3);
		return 0;
	}

	/// <summary>
	/// Reads an unsigned number and a payment callback. It then pushes the bool returned by
	/// SDKStaticManager.Pay.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Pay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.UInt32 arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		// Starts as null so it holds exactly one of the two forms chosen below.
		SDKManager.PaymentManager.PayCallBack arg1 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		// Anything in slot 2 that is not a Lua function is taken as an existing PayCallBack
		// delegate object.
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (SDKManager.PaymentManager.PayCallBack)LuaScriptMgr.GetNetObject(L, 2, typeof(SDKManager.PaymentManager.PayCallBack));
		}
		else
		{
			// A Lua function is instead wrapped in a PayCallBack delegate that captures both the
			// function and this Lua state.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg1 = (param0) =>
			{
				// Each invocation pushes the single delegate argument and calls the Lua function
				// in protected mode with one argument. EndPCall then runs with the same top value
				// returned by BeginPCall.
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		bool o = SDKStaticManager.Pay(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoginOut(IntPtr L)
	{
		// Takes no arguments and pushes nothing.
		LuaScriptMgr.CheckArgsCount(L, 0);
		SDKStaticManager.LoginOut();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TeamBindGroup(IntPtr L)
	{
		// TeamBindGroup, TeamJoinGroup and TeamUnbindGroup share one layout: an int, a string and
		// a callback function.
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
		SDKStaticManager.TeamBindGroup(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TeamJoinGroup(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
		SDKStaticManager.TeamJoinGroup(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TeamUnbindGroup(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
		SDKStaticManager.TeamUnbindGroup(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TeamQueryGroup(IntPtr L)
	{
		// Same as the other team calls but without the string: an int followed by the callback.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
		SDKStaticManager.TeamQueryGroup(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAppId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		System.String o = SDKStaticManager.GetAppId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanShare(IntPtr L)
	{
		// The int result is pushed back to Lua as a number.
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.Int32 o = SDKStaticManager.CanShare(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPfKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		System.String o = SDKStaticManager.GetPfKey();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateFriendsShareState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua table in slot 1 is passed through as a LuaTable object.
		LuaTable arg0 = LuaScriptMgr.GetLuaTable(L, 1);
		SDKStaticManager.UpdateFriendsShareState(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FB_Friend_Invitation(IntPtr L)
	{
		// Takes an unsigned number, three strings and finally a callback function, all read by
		// position.
		LuaScriptMgr.CheckArgsCount(L, 5);
		System.UInt32 arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
		System.String arg2 = LuaScriptMgr.GetLuaString(L, 3);
		System.String arg3 = LuaScriptMgr.GetLuaString(L, 4);
		LuaFunction arg4 = LuaScriptMgr.GetLuaFunction(L, 5);
		SDKStaticManager.FB_Friend_Invitation(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLocationInfo(IntPtr L)
	{
		// GetLocationInfo, GetNearbyPersonInfo and CleanLocation take no arguments and push
		// nothing, so any result must come back by another path.
		LuaScriptMgr.CheckArgsCount(L, 0);
		SDKStaticManager.GetLocationInfo();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNearbyPersonInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		SDKStaticManager.GetNearbyPersonInfo();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CleanLocation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		SDKStaticManager.CleanLocation();
		return 0;
	}

}
