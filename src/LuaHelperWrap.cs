/*
 * Exposes the static members of LuaHelper to Lua scripts through the LuaInterface binding layer.
 * Register builds one table that pairs Lua-side names with handlers and another that pairs
 * property names with getters and setters, then passes both to LuaScriptMgr.RegisterLib under the
 * global name LuaHelper. Most handlers follow the same path: check the argument count, read
 * arguments from Lua stack slots starting at 1, convert them to C# types, call the matching
 * LuaHelper static, push any result and return how many values they pushed. Delegate-typed
 * parameters accept either a C# delegate already held by Lua or a Lua function, which is wrapped
 * in a lambda that calls back into Lua when fired. The only state the class keeps is the cached
 * Type of LuaHelper.
 */
using System;
using LuaInterface;

public class LuaHelperWrap
{
	/// <summary>
	/// Computed once when the class is initialised so GetClassType can push it on every request; it
	/// is the only field this class declares.
	/// </summary>
	static Type classType = typeof(LuaHelper);

	/// <summary>
	/// Binds the handlers below into the given Lua state. A handler that compiles but has no entry
	/// in regs or fields cannot be reached from Lua.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The string in each entry is the name scripts call, and the delegate is the handler run
		// for it. Renaming a C# handler does not change what Lua sees, but changing a string
		// breaks every script using the old name. The New entry is the one place where the name
		// and the handler differ.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetProtoText", GetProtoText),
			new LuaMethod("ReleaseBundle", ReleaseBundle),
			new LuaMethod("GetType", GetType),
			new LuaMethod("GetComponentInChildren", GetComponentInChildren),
			new LuaMethod("GetComponent", GetComponent),
			new LuaMethod("AppointMatchOverTips", AppointMatchOverTips),
			new LuaMethod("GetComponentsInChildren", GetComponentsInChildren),
			new LuaMethod("GetAllChild", GetAllChild),
			new LuaMethod("PayLimit", PayLimit),
			new LuaMethod("GetRechargeLimitTable", GetRechargeLimitTable),
			new LuaMethod("GetRechargeLimitTableByType", GetRechargeLimitTableByType),
			new LuaMethod("UpdateRechargeLimitData", UpdateRechargeLimitData),
			new LuaMethod("UpdateRechargeTime", UpdateRechargeTime),
			new LuaMethod("Action", Action),
			new LuaMethod("GetEventDelegate", GetEventDelegate),
			new LuaMethod("Callback", Callback),
			new LuaMethod("OnCallLuaFunc", OnCallLuaFunc),
			new LuaMethod("BoolDelegate", BoolDelegate),
			new LuaMethod("VoidDelegate", VoidDelegate),
			new LuaMethod("VectorDelegate", VectorDelegate),
			new LuaMethod("BetterListCB", BetterListCB),
			new LuaMethod("SendPlatMsgFromLua", SendPlatMsgFromLua),
			new LuaMethod("SendGameMsgFromLua", SendGameMsgFromLua),
			new LuaMethod("RegisterPlatMsgHandler", RegisterPlatMsgHandler),
			new LuaMethod("UnRegisterPlatMsgHandler", UnRegisterPlatMsgHandler),
			new LuaMethod("RegisterGameMsgHandler", RegisterGameMsgHandler),
			new LuaMethod("UnRegisterGameMsgHandler", UnRegisterGameMsgHandler),
			new LuaMethod("OnJsonCallFunc", OnJsonCallFunc),
			new LuaMethod("SetAdsRefresh", SetAdsRefresh),
			new LuaMethod("PlayAds", PlayAds),
			new LuaMethod("ServerCloseTips", ServerCloseTips),
			new LuaMethod("IsNoPlayerIcon", IsNoPlayerIcon),
			new LuaMethod("IsOppo", IsOppo),
			new LuaMethod("IsPH", IsPH),
			new LuaMethod("EAGameCreateRole", EAGameCreateRole),
			new LuaMethod("GetLoginPushPopConfig", GetLoginPushPopConfig),
			new LuaMethod("LoadLoginPushPopTexture", LoadLoginPushPopTexture),
			new LuaMethod("GetPrivilegeValue", GetPrivilegeValue),
			new LuaMethod("GetShowLuaDatas", GetShowLuaDatas),
			new LuaMethod("GetHeadIconGoods", GetHeadIconGoods),
			new LuaMethod("GetPlayerIconGoods", GetPlayerIconGoods),
			new LuaMethod("GetHeadRoleQualityByPath", GetHeadRoleQualityByPath),
			new LuaMethod("SetRoleGradeTags", SetRoleGradeTags),
			new LuaMethod("GetRoleTaskConfig", GetRoleTaskConfig),
			new LuaMethod("GetRoleGradeConfig", GetRoleGradeConfig),
			new LuaMethod("GetExperienceCardData", GetExperienceCardData),
			new LuaMethod("Add3DTouchAction", Add3DTouchAction),
			new LuaMethod("GetRoleShopData", GetRoleShopData),
			new LuaMethod("GetRoleDataByLeagueType", GetRoleDataByLeagueType),
			new LuaMethod("GetRoleShowWinTimes", GetRoleShowWinTimes),
			new LuaMethod("GetRoleShowRaceTimes", GetRoleShowRaceTimes),
			new LuaMethod("TryTriggerAppCmt", TryTriggerAppCmt),
			new LuaMethod("GotoGooglePlay", GotoGooglePlay),
			new LuaMethod("SaveAppCmtState", SaveAppCmtState),
			new LuaMethod("SetClickOKCallback", SetClickOKCallback),
			new LuaMethod("GetSilentInfo", GetSilentInfo),
			new LuaMethod("ResetSilent", ResetSilent),
			new LuaMethod("GetFirstBoxWin", GetFirstBoxWin),
			new LuaMethod("GetFirstWinEffect", GetFirstWinEffect),
			new LuaMethod("IsAndroid", IsAndroid),
			new LuaMethod("GetConfigDataLuaTable", GetConfigDataLuaTable),
			new LuaMethod("GetConfigDataString", GetConfigDataString),
			new LuaMethod("GetConfigDataInt32", GetConfigDataInt32),
			new LuaMethod("GetConfigDataUInt32", GetConfigDataUInt32),
			new LuaMethod("GetConfigDataIEnumerable", GetConfigDataIEnumerable),
			new LuaMethod("GetConfigDataIList", GetConfigDataIList),
			new LuaMethod("GetConfigDataIDictionary", GetConfigDataIDictionary),
			new LuaMethod("SetMicEnable", SetMicEnable),
			new LuaMethod("SetSpeakerEnable", SetSpeakerEnable),
			new LuaMethod("JoinVoiceRoom", JoinVoiceRoom),
			new LuaMethod("QuitVoiceRoom", QuitVoiceRoom),
			new LuaMethod("Init", Init),
			new LuaMethod("JoinRoomByCachedName", JoinRoomByCachedName),
			new LuaMethod("GetVoiceRoomId", GetVoiceRoomId),
			new LuaMethod("RegistOnGameSystemSateChange", RegistOnGameSystemSateChange),
			new LuaMethod("UnRegistOnGameSystemSateChange", UnRegistOnGameSystemSateChange),
			new LuaMethod("SharePic", SharePic),
			new LuaMethod("ShareFbLink", ShareFbLink),
			new LuaMethod("InviteFbFriends", InviteFbFriends),
			new LuaMethod("ShareAF", ShareAF),
			new LuaMethod("AddShareResultHandle", AddShareResultHandle),
			new LuaMethod("RemoveShareResultHandle", RemoveShareResultHandle),
			new LuaMethod("isFirstPurcher", isFirstPurcher),
			new LuaMethod("SetFirstPurcher", SetFirstPurcher),
			new LuaMethod("GetNewSeasonStatsInfo", GetNewSeasonStatsInfo),
			new LuaMethod("TriggerObjectTranslatorClear", TriggerObjectTranslatorClear),
			new LuaMethod("GameSirState", GameSirState),
			new LuaMethod("GameSirIsGCMConnected", GameSirIsGCMConnected),
			new LuaMethod("GamesirAutoConnectToGCM", GamesirAutoConnectToGCM),
			new LuaMethod("GamesirDisconnectedGCM", GamesirDisconnectedGCM),
			new LuaMethod("GamesirAutoConnectToHID", GamesirAutoConnectToHID),
			new LuaMethod("GamesirDisconnectedHID", GamesirDisconnectedHID),
			new LuaMethod("GamesirAutoConnectToSpp", GamesirAutoConnectToSpp),
			new LuaMethod("GamesirDisconnectedSpp", GamesirDisconnectedSpp),
			new LuaMethod("RegistOnSyncCloudVoiceStateData", RegistOnSyncCloudVoiceStateData),
			new LuaMethod("GetCloudVoiceStates", GetCloudVoiceStates),
			new LuaMethod("ClearAllDelegationProxy", ClearAllDelegationProxy),
			new LuaMethod("GetAdsInfo", GetAdsInfo),
			new LuaMethod("GetLimitBoxInfo", GetLimitBoxInfo),
			new LuaMethod("SetLimitBoxInfo", SetLimitBoxInfo),
			new LuaMethod("GetSnatchTreasureByType", GetSnatchTreasureByType),
			new LuaMethod("ParseAttrTable", ParseAttrTable),
			new LuaMethod("GetRoleAttrs", GetRoleAttrs),
			new LuaMethod("GetHedgingsLevel", GetHedgingsLevel),
			new LuaMethod("GetSkillSlotConfig", GetSkillSlotConfig),
			new LuaMethod("GetSlotUnlockLevel", GetSlotUnlockLevel),
			new LuaMethod("GetBadgeLevelConfig", GetBadgeLevelConfig),
			new LuaMethod("GetBadgeGroup", GetBadgeGroup),
			new LuaMethod("GetOrginMatchType", GetOrginMatchType),
			new LuaMethod("GetCreditDataByScore", GetCreditDataByScore),
			new LuaMethod("GetCreditAwardDataByLevel", GetCreditAwardDataByLevel),
			new LuaMethod("GetCreditAddDataByIndex", GetCreditAddDataByIndex),
			new LuaMethod("SendWatchGameExit", SendWatchGameExit),
			new LuaMethod("ConnectFDGamepad", ConnectFDGamepad),
			new LuaMethod("DisconnectFDGamepad", DisconnectFDGamepad),
			new LuaMethod("RigistFDOnConnect", RigistFDOnConnect),
			new LuaMethod("UnRigistFDOnConnect", UnRigistFDOnConnect),
			new LuaMethod("CheckSpecialActivityData", CheckSpecialActivityData),
			new LuaMethod("GetSpecialActivityDataByID", GetSpecialActivityDataByID),
			new LuaMethod("CheckSpecialActivityShow", CheckSpecialActivityShow),
			new LuaMethod("CheckSpecialActivityStart", CheckSpecialActivityStart),
			new LuaMethod("GetSpecialActivityGoalData", GetSpecialActivityGoalData),
			new LuaMethod("GetReturnTaskItem", GetReturnTaskItem),
			new LuaMethod("GetSpecialActivityConsumeData", GetSpecialActivityConsumeData),
			new LuaMethod("GetSpecialActivityRankData", GetSpecialActivityRankData),
			new LuaMethod("GetFashionItemByID", GetFashionItemByID),
			new LuaMethod("GetGradeCupMatch", GetGradeCupMatch),
			new LuaMethod("GetGradeCupGradeByID", GetGradeCupGradeByID),
			new LuaMethod("GetGradeCupGrade", GetGradeCupGrade),
			new LuaMethod("GetGradeCupFitGradeID", GetGradeCupFitGradeID),
			new LuaMethod("GetGradeCupGradeDic", GetGradeCupGradeDic),
			new LuaMethod("GetGradeCupBetDic", GetGradeCupBetDic),
			new LuaMethod("SetReturnTaskItem", SetReturnTaskItem),
			new LuaMethod("GetFlashSaleStoreInfo", GetFlashSaleStoreInfo),
			new LuaMethod("GetQualifyingNewerYearClosing", GetQualifyingNewerYearClosing),
			new LuaMethod("SetQualifyingNewerYearClosing", SetQualifyingNewerYearClosing),
			new LuaMethod("GetDrillAddClass", GetDrillAddClass),
			new LuaMethod("GetDrillClassMax", GetDrillClassMax),
			new LuaMethod("GetVoteExtend", GetVoteExtend),
			new LuaMethod("GetWheelSelectionData", GetWheelSelectionData),
			new LuaMethod("StartRecording", StartRecording),
			new LuaMethod("StopRecording", StopRecording),
			new LuaMethod("EnterLive", EnterLive),
			new LuaMethod("IsLive", IsLive),
			new LuaMethod("SetDanmakuEnabled", SetDanmakuEnabled),
			new LuaMethod("GetLimitBoxConfigInfo", GetLimitBoxConfigInfo),
			new LuaMethod("GetSkillslot", GetSkillslot),
			new LuaMethod("SetNewIconHead", SetNewIconHead),
			new LuaMethod("GetNewIconHead", GetNewIconHead),
			new LuaMethod("GetTrialStoreConfig", GetTrialStoreConfig),
			new LuaMethod("GetHaulbackInfoTable", GetHaulbackInfoTable),
			new LuaMethod("GetHaulbackCur", GetHaulbackCur),
			new LuaMethod("AddInUnbinds", AddInUnbinds),
			new LuaMethod("RemoveUnbinds", RemoveUnbinds),
			new LuaMethod("GetInUnbinds", GetInUnbinds),
			new LuaMethod("GetMasterInfo", GetMasterInfo),
			new LuaMethod("SetCode", SetCode),
			new LuaMethod("GetCode", GetCode),
			new LuaMethod("GetMyCode", GetMyCode),
			new LuaMethod("GetMyTaskInfoTable", GetMyTaskInfoTable),
			new LuaMethod("SetTaskHandlerAction", SetTaskHandlerAction),
			new LuaMethod("SetBindedHandlerAction", SetBindedHandlerAction),
			new LuaMethod("SetUnbindersTimeOutAction", SetUnbindersTimeOutAction),
			new LuaMethod("SetUpdateChildren", SetUpdateChildren),
			new LuaMethod("GetMyChildrenTaskTable", GetMyChildrenTaskTable),
			new LuaMethod("SetMyChildrenTaskByTaskId", SetMyChildrenTaskByTaskId),
			new LuaMethod("GetReturnBackActivityConfig", GetReturnBackActivityConfig),
			new LuaMethod("New", _CreateLuaHelper),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a property name with a reader and a writer. A null writer, as for
		// isJoinedVoice, IsSanBoxPay and IsFDPadConnect, leaves that property with no setter on
		// the Lua side.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("MatchSceneEffectEnable", get_MatchSceneEffectEnable, set_MatchSceneEffectEnable),
			new LuaField("MatchPlayerEffectEnable", get_MatchPlayerEffectEnable, set_MatchPlayerEffectEnable),
			new LuaField("MatchAllNameEnable", get_MatchAllNameEnable, set_MatchAllNameEnable),
			new LuaField("isJoinedVoice", get_isJoinedVoice, null),
			new LuaField("GameState", get_GameState, set_GameState),
			new LuaField("IsSanBoxPay", get_IsSanBoxPay, null),
			new LuaField("IsFDPadConnect", get_IsFDPadConnect, null),
		};

		// Installs the method and field tables under the name LuaHelper, together with the Type
		// they belong to.
		LuaScriptMgr.RegisterLib(L, "LuaHelper", typeof(LuaHelper), regs, fields, null);
	}

	/// <summary>
	/// The New entry points here, so calling LuaHelper.New from Lua raises a Lua error instead of
	/// building an instance; every other member is reached statically. MonoPInvokeCallback marks
	/// each handler so that ahead-of-time builds can hand it to native Lua code as a callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLuaHelper(IntPtr L)
	{
		// luaL_error is the Lua API call that raises an error, and the message names the class.
		// The return below gives C# a value on this path.
		LuaDLL.luaL_error(L, "LuaHelper class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached Type object as one value, so Lua can pass it to C# calls that expect a
	/// System.Type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getters read nothing from the stack and push exactly one value, so each of them returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MatchSceneEffectEnable(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaHelper.MatchSceneEffectEnable);
		return 1;
	}

	/// <summary>
	/// LuaHelper.MatchPlayerEffectEnable is read on each access, so Lua sees the current value of
	/// the C# static without any copy kept in this binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MatchPlayerEffectEnable(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaHelper.MatchPlayerEffectEnable);
		return 1;
	}

	/// <summary>
	/// Like the other getters, this pushes a bool straight from the static, with no conversion
	/// here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MatchAllNameEnable(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaHelper.MatchAllNameEnable);
		return 1;
	}

	/// <summary>
	/// This property is read-only from Lua because its fields entry has a null writer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isJoinedVoice(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaHelper.isJoinedVoice);
		return 1;
	}

	/// <summary>
	/// Pushes the int state. The matching setter below truncates whatever number Lua assigns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameState(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaHelper.GameState);
		return 1;
	}

	/// <summary>
	/// This property is read-only from Lua like isJoinedVoice, and there is no set_ handler for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSanBoxPay(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaHelper.IsSanBoxPay);
		return 1;
	}

	/// <summary>
	/// Also read-only. Lua can poll the flag, but only C# code can change it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFDPadConnect(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaHelper.IsFDPadConnect);
		return 1;
	}

	/// <summary>
	/// Setters take the new value from stack slot 3 and leave slots 1 and 2 unread. They return 0
	/// because they push nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MatchSceneEffectEnable(IntPtr L)
	{
		LuaHelper.MatchSceneEffectEnable = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Uses the same slot-3 layout as the other setters. Changing the index would break all writes
	/// to this property from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MatchPlayerEffectEnable(IntPtr L)
	{
		LuaHelper.MatchPlayerEffectEnable = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Uses the same slot-3 layout. The value is taken through GetBoolean before it is stored in
	/// the static.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MatchAllNameEnable(IntPtr L)
	{
		LuaHelper.MatchAllNameEnable = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// The Lua number arrives as a double and the cast truncates toward zero, so assigning 2.9
	/// stores 2 and assigning -1.5 stores -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameState(IntPtr L)
	{
		LuaHelper.GameState = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// The int each handler returns is the number of values it pushed: 1 for calls with a result
	/// and 0 for calls without one. This handler takes one string and returns one string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetProtoText(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string o = LuaHelper.GetProtoText(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and pushes nothing, so the Lua call evaluates to no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReleaseBundle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.ReleaseBundle();
		return 0;
	}

	/// <summary>
	/// Looks up a Type from the name string in slot 1 and pushes the result. This static overload
	/// takes an IntPtr, so it stands apart from the instance method object.GetType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		Type o = LuaHelper.GetType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Slot 1 must hold a GameObject, fetched through GetUnityObject with that exact type, and slot
	/// 2 a string. The single Component found is pushed as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentInChildren(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Component o = LuaHelper.GetComponentInChildren(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Uses the same two-slot layout as GetComponentInChildren; only the LuaHelper method called
	/// differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Component o = LuaHelper.GetComponent(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// A zero-argument call with no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AppointMatchOverTips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.AppointMatchOverTips();
		return 0;
	}

	/// <summary>
	/// The Component array goes out through PushArray rather than Push, so Lua receives one array
	/// value and not a list of separate returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentsInChildren(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Component[] o = LuaHelper.GetComponentsInChildren(arg0, arg1);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one GameObject and pushes the Transform array from LuaHelper with PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllChild(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		UnityEngine.Transform[] o = LuaHelper.GetAllChild(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// The Lua number is cast to uint, which drops any fraction, so 5.8 becomes 5. Nothing is
	/// pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PayLimit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaHelper.PayLimit(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments. Push places the LuaTable built by LuaHelper on the stack as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRechargeLimitTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetRechargeLimitTable();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Slot 1 is truncated to uint and passed on to select the table LuaHelper returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRechargeLimitTableByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetRechargeLimitTableByType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Slot 1 becomes an int and slot 2 a uint, each truncated on its own, so 3.5 and 10.9 arrive
	/// as 3 and 10.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateRechargeLimitData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 2);
		LuaHelper.UpdateRechargeLimitData(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Uses the same int-then-uint layout as UpdateRechargeLimitData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateRechargeTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 2);
		LuaHelper.UpdateRechargeTime(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Turns the Lua function in slot 1 into a System.Action through LuaHelper and pushes that
	/// delegate back. Lua can then pass it to C# APIs that expect an Action.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Action(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		System.Action o = LuaHelper.Action(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The EventDelegate result is pushed with PushObject instead of the Push overload used for the
	/// delegates around it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEventDelegate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		EventDelegate o = LuaHelper.GetEventDelegate(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Wraps the Lua function in slot 1 as an EventDelegate.Callback and returns that delegate as
	/// one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Callback(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		EventDelegate.Callback o = LuaHelper.Callback(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Slot 1 is read as a LuaStringBuffer, not a plain string, and slot 2 as a Lua function.
	/// Nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnCallLuaFunc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaStringBuffer arg0 = LuaScriptMgr.GetStringBuffer(L, 1);
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
		LuaHelper.OnCallLuaFunc(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// The three UIEventListener factories starting here share one shape: one Lua function in, one
	/// delegate of the named type out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BoolDelegate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		UIEventListener.BoolDelegate o = LuaHelper.BoolDelegate(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns a VoidDelegate built from the Lua function in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int VoidDelegate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		UIEventListener.VoidDelegate o = LuaHelper.VoidDelegate(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns a VectorDelegate built from the Lua function in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int VectorDelegate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		UIEventListener.VectorDelegate o = LuaHelper.VectorDelegate(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Produces the comparison delegate type declared by BetterList&lt;Transform&gt;, built from
	/// the Lua function in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BetterListCB(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		BetterList<UnityEngine.Transform>.CompareFunc o = LuaHelper.BetterListCB(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Slot 1 is a number truncated to uint and slot 2 is read as a LuaStringBuffer. The Plat and
	/// Game send handlers share this layout.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlatMsgFromLua(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaStringBuffer arg1 = LuaScriptMgr.GetStringBuffer(L, 2);
		LuaHelper.SendPlatMsgFromLua(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Uses the same layout as SendPlatMsgFromLua; only the LuaHelper method called differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendGameMsgFromLua(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaStringBuffer arg1 = LuaScriptMgr.GetStringBuffer(L, 2);
		LuaHelper.SendGameMsgFromLua(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Takes three arguments: a uint in slot 1, the handler function in slot 2 and a string in slot
	/// 3. The matching unregister call takes the uint and the string but no function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterPlatMsgHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
		string arg2 = LuaScriptMgr.GetLuaString(L, 3);
		LuaHelper.RegisterPlatMsgHandler(arg0, arg1, arg2);
		return 0;
	}

	/// <summary>
	/// Takes the uint and string of the register call, without the function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnRegisterPlatMsgHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaHelper.UnRegisterPlatMsgHandler(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Mirrors the three-slot layout of RegisterPlatMsgHandler for the Game variant.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterGameMsgHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
		string arg2 = LuaScriptMgr.GetLuaString(L, 3);
		LuaHelper.RegisterGameMsgHandler(arg0, arg1, arg2);
		return 0;
	}

	/// <summary>
	/// Mirrors the two-slot layout of UnRegisterPlatMsgHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnRegisterGameMsgHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaHelper.UnRegisterGameMsgHandler(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Passes a string from slot 1 and a Lua function from slot 2 to LuaHelper. No value is
	/// returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnJsonCallFunc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
		LuaHelper.OnJsonCallFunc(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// This is the pattern for delegate-typed parameters. A Lua function is wrapped in a new
	/// lambda; any other value is fetched as a C# delegate that must already have the exact
	/// delegate type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAdsRefresh(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Action arg0 = null;
		// The branch below depends only on the raw Lua type of slot 1.
		LuaTypes funcType3 = LuaDLL.lua_type(L, 1);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 // Reached when slot 1 is not a Lua function, for example a System.Action that C#
			 // pushed earlier. The cast requires that exact delegate type.
			 arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
			// The Action keeps a reference to func and runs Call with no arguments each time it
			// fires.
			arg0 = () =>
			{
				func.Call();
			};
		}

		LuaHelper.SetAdsRefresh(arg0);
		return 0;
	}

	/// <summary>
	/// The number in slot 1 is truncated to uint before LuaHelper gets it. No result is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayAds(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaHelper.PlayAds(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and returns one string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ServerCloseTips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = LuaHelper.ServerCloseTips();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns one bool and takes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNoPlayerIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.IsNoPlayerIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Checks like this one take no arguments and push exactly one bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOppo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.IsOppo();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPH(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.IsPH();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EAGameCreateRole(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.EAGameCreateRole();
		return 0;
	}

	/// <summary>
	/// A uint from slot 1 selects the table that LuaHelper returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLoginPushPopConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetLoginPushPopConfig(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Uses the same two-branch resolution as SetAdsRefresh, here for an Action&lt;Texture&gt; in
	/// slot 2 after a uint in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadLoginPushPopTexture(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		System.Action<UnityEngine.Texture> arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 2);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (System.Action<UnityEngine.Texture>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<UnityEngine.Texture>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Each time the delegate fires, BeginPCall records a stack top, the texture is pushed
			// as the one argument, PCall runs with a count of 1, and EndPCall gets the same
			// recorded top. The lambda captures L, so it pushes onto the state this handler was
			// called with.
			arg1 = (param0) =>
			{
				int top2002 = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top2002, 1);
				func.EndPCall(top2002);
			};
		}

		// Receives whichever delegate the branch produced. When slot 2 held a Lua function, this
		// is a wrapper created during this call.
		LuaHelper.LoadLoginPushPopTexture(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Slot 1 must hold an OperatingActivityConfig fetched by type, and slots 2 and 3 are truncated
	/// to int. The uint result is pushed as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPrivilegeValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		telnorix.proto.msg.OperatingActivityConfig arg0 = (telnorix.proto.msg.OperatingActivityConfig)LuaScriptMgr.GetNetObject(L, 1, typeof(telnorix.proto.msg.OperatingActivityConfig));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
		uint o = LuaHelper.GetPrivilegeValue(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and returns one table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShowLuaDatas(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetShowLuaDatas();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// A uint from slot 1 goes to LuaHelper and the resulting table is pushed. GetPlayerIconGoods
	/// below has the same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeadIconGoods(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetHeadIconGoods(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerIconGoods(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetPlayerIconGoods(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes a string and returns a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeadRoleQualityByPath(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		uint o = LuaHelper.GetHeadRoleQualityByPath(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes a uint in slot 1 and a Lua table in slot 2, fetched with GetLuaTable. Nothing is
	/// pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRoleGradeTags(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable arg1 = LuaScriptMgr.GetLuaTable(L, 2);
		LuaHelper.SetRoleGradeTags(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// One uint in, one table out. GetRoleGradeConfig and GetExperienceCardData share this shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleTaskConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetRoleTaskConfig(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleGradeConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetRoleGradeConfig(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetExperienceCardData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetExperienceCardData(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Slot 1 is a GameObject and slot 2 either an Action or a Lua function, resolved by the same
	/// check as SetAdsRefresh.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add3DTouchAction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		System.Action arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 2);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			// The wrapper reads slot 2 here, not slot 1, because the GameObject occupies slot 1.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg1 = () =>
			{
				func.Call();
			};
		}

		LuaHelper.Add3DTouchAction(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// One uint in, one table out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleShopData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetRoleShopData(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The enum in slot 2 is fetched boxed, unboxed to int, then cast to LeagueType. The unboxing
	/// only succeeds when the boxed value's underlying type is int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleDataByLeagueType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		telnorix.proto.msg.LeagueType arg1 = (telnorix.proto.msg.LeagueType)(int)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.LeagueType));
		LuaInterface.LuaTable o = LuaHelper.GetRoleDataByLeagueType(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes a uint and returns a uint. GetRoleShowRaceTimes below is the same in shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleShowWinTimes(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint o = LuaHelper.GetRoleShowWinTimes(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleShowRaceTimes(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint o = LuaHelper.GetRoleShowRaceTimes(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes two numbers, each truncated to uint. No result is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TryTriggerAppCmt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 2);
		LuaHelper.TryTriggerAppCmt(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Takes one string argument and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GotoGooglePlay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		LuaHelper.GotoGooglePlay(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaveAppCmtState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.SaveAppCmtState();
		return 0;
	}

	/// <summary>
	/// Uses the same GameObject-plus-callback layout as Add3DTouchAction, resolved from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetClickOKCallback(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		System.Action arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 2);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg1 = () =>
			{
				func.Call();
			};
		}

		LuaHelper.SetClickOKCallback(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and returns one table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSilentInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetSilentInfo();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one uint and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetSilent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaHelper.ResetSilent(arg0);
		return 0;
	}

	/// <summary>
	/// A uint from slot 1 produces one table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFirstBoxWin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetFirstBoxWin(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Two uints from slots 1 and 2 produce one table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFirstWinEffect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 2);
		LuaInterface.LuaTable o = LuaHelper.GetFirstWinEffect(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns one bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsAndroid(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.IsAndroid();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The GetConfigData handlers all take a string in slot 1, a string in slot 2 and a Lua table
	/// in slot 3. They differ only in the type pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataLuaTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaInterface.LuaTable arg2 = LuaScriptMgr.GetLuaTable(L, 3);
		LuaInterface.LuaTable o = LuaHelper.GetConfigDataLuaTable(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Uses the same three slots and returns a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaInterface.LuaTable arg2 = LuaScriptMgr.GetLuaTable(L, 3);
		string o = LuaHelper.GetConfigDataString(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns an int, which reaches Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataInt32(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaInterface.LuaTable arg2 = LuaScriptMgr.GetLuaTable(L, 3);
		int o = LuaHelper.GetConfigDataInt32(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The uint version of the same three-argument lookup.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataUInt32(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaInterface.LuaTable arg2 = LuaScriptMgr.GetLuaTable(L, 3);
		uint o = LuaHelper.GetConfigDataUInt32(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The IEnumerable, IList and IDictionary variants all return a LuaTable to Lua, whatever their
	/// names suggest.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataIEnumerable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaInterface.LuaTable arg2 = LuaScriptMgr.GetLuaTable(L, 3);
		LuaInterface.LuaTable o = LuaHelper.GetConfigDataIEnumerable(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Uses the same three slots and a LuaTable result as the IEnumerable variant.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataIList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaInterface.LuaTable arg2 = LuaScriptMgr.GetLuaTable(L, 3);
		LuaInterface.LuaTable o = LuaHelper.GetConfigDataIList(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Uses the same three slots and a LuaTable result as the IEnumerable variant.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataIDictionary(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaInterface.LuaTable arg2 = LuaScriptMgr.GetLuaTable(L, 3);
		LuaInterface.LuaTable o = LuaHelper.GetConfigDataIDictionary(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Slot 1 is read through GetBoolean and passed on. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMicEnable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		LuaHelper.SetMicEnable(arg0);
		return 0;
	}

	/// <summary>
	/// Has the same single-bool layout as SetMicEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSpeakerEnable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		LuaHelper.SetSpeakerEnable(arg0);
		return 0;
	}

	/// <summary>
	/// An overloaded entry point. It counts arguments itself with lua_gettop instead of calling
	/// CheckArgsCount, then picks the C# overload from the type of the single argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JoinVoiceRoom(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The table test runs first, so a lone table goes to the LuaTable overload. Any other
		// count fails both tests.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(LuaInterface.LuaTable)))
		{
			// ToLuaTable reads the slot only after CheckTypes has matched it as a table.
			LuaInterface.LuaTable arg0 = LuaScriptMgr.ToLuaTable(L, 1);
			int o = LuaHelper.JoinVoiceRoom(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// Reached by a one-argument call whose value passes the string check. The int result
			// is pushed just as in the table branch.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			int o = LuaHelper.JoinVoiceRoom(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Zero arguments, two or more, or one argument of another type end here and raise a
			// Lua error naming the method.
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaHelper.JoinVoiceRoom");
		}

		// C# needs a return value on this path after the error call.
		return 0;
	}

	/// <summary>
	/// Takes no arguments. The int from LuaHelper is pushed as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuitVoiceRoom(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = LuaHelper.QuitVoiceRoom();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes a string in slot 1 and a bool in slot 2 and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
		LuaHelper.Init(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Takes one string and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JoinRoomByCachedName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		LuaHelper.JoinRoomByCachedName(arg0);
		return 0;
	}

	/// <summary>
	/// Takes four arguments: a string, a bool and two enums. The enums in slots 3 and 4 are unboxed
	/// to int before being cast to LeagueType and MatchType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVoiceRoomId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
		telnorix.proto.msg.LeagueType arg2 = (telnorix.proto.msg.LeagueType)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.LeagueType));
		telnorix.proto.msg.MatchType arg3 = (telnorix.proto.msg.MatchType)(int)LuaScriptMgr.GetNetObject(L, 4, typeof(telnorix.proto.msg.MatchType));
		string o = LuaHelper.GetVoiceRoomId(arg0, arg1, arg2, arg3);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns the C# delegate that LuaHelper built from the Lua function. If Lua keeps this value,
	/// it can later pass it to UnRegistOnGameSystemSateChange, where it takes the GetNetObject
	/// branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegistOnGameSystemSateChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		System.Action<GameSystemSateManager.GameSystemSate, GameSystemSateManager.GameSystemSate> o = LuaHelper.RegistOnGameSystemSateChange(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Accepts either the delegate returned by RegistOnGameSystemSateChange or a Lua function. Only
	/// the first hands LuaHelper a delegate that existed before this call, because the function
	/// branch builds a new wrapper each time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnRegistOnGameSystemSateChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Action<GameSystemSateManager.GameSystemSate, GameSystemSateManager.GameSystemSate> arg0 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 1);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action<GameSystemSateManager.GameSystemSate, GameSystemSateManager.GameSystemSate>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Action<GameSystemSateManager.GameSystemSate, GameSystemSateManager.GameSystemSate>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
			// The two-argument form of the call bracket: both state values are pushed in order and
			// PCall is given 2.
			arg0 = (param0, param1) =>
			{
				int top2002 = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				LuaScriptMgr.Push(L, param1);
				func.PCall(top2002, 2);
				func.EndPCall(top2002);
			};
		}

		LuaHelper.UnRegistOnGameSystemSateChange(arg0);
		return 0;
	}

	/// <summary>
	/// Slot 1 must be a Texture2D fetched with GetUnityObject. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SharePic(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Texture2D));
		LuaHelper.SharePic(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShareFbLink(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.ShareFbLink();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InviteFbFriends(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.InviteFbFriends();
		return 0;
	}

	/// <summary>
	/// Passes one string argument on to LuaHelper and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShareAF(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		LuaHelper.ShareAF(arg0);
		return 0;
	}

	/// <summary>
	/// Uses the same Action-or-function resolution as SetAdsRefresh.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddShareResultHandle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Action arg0 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 1);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
			arg0 = () =>
			{
				func.Call();
			};
		}

		LuaHelper.AddShareResultHandle(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments, so unlike AddShareResultHandle it needs no delegate to say what to
	/// remove.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveShareResultHandle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.RemoveShareResultHandle();
		return 0;
	}

	/// <summary>
	/// Returns a bool. SetFirstPurcher below takes an int truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int isFirstPurcher(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.isFirstPurcher();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFirstPurcher(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaHelper.SetFirstPurcher(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and returns one table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNewSeasonStatsInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetNewSeasonStatsInfo();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TriggerObjectTranslatorClear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.TriggerObjectTranslatorClear();
		return 0;
	}

	/// <summary>
	/// Returns an int taken from LuaHelper. The next handler returns a bool instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameSirState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = LuaHelper.GameSirState();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameSirIsGCMConnected(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.GameSirIsGCMConnected();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// This and the five handlers after it take no arguments and return nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GamesirAutoConnectToGCM(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.GamesirAutoConnectToGCM();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GamesirDisconnectedGCM(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.GamesirDisconnectedGCM();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GamesirAutoConnectToHID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.GamesirAutoConnectToHID();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GamesirDisconnectedHID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.GamesirDisconnectedHID();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GamesirAutoConnectToSpp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.GamesirAutoConnectToSpp();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GamesirDisconnectedSpp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.GamesirDisconnectedSpp();
		return 0;
	}

	/// <summary>
	/// Passes the Lua function straight to LuaHelper and returns nothing, unlike
	/// RegistOnGameSystemSateChange, which hands a delegate back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegistOnSyncCloudVoiceStateData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		LuaHelper.RegistOnSyncCloudVoiceStateData(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and returns one table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCloudVoiceStates(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetCloudVoiceStates();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAllDelegationProxy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.ClearAllDelegationProxy();
		return 0;
	}

	/// <summary>
	/// Takes no arguments and returns one table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAdsInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetAdsInfo();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The number in slot 1 is truncated to int before the lookup.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLimitBoxInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetLimitBoxInfo(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes an int in slot 1 and two uints after it, each truncated on its own, so 1.5, 2.5 and
	/// 3.5 arrive as 1, 2 and 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLimitBoxInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint arg2 = (uint)LuaScriptMgr.GetNumber(L, 3);
		LuaHelper.SetLimitBoxInfo(arg0, arg1, arg2);
		return 0;
	}

	/// <summary>
	/// One uint in, one table out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSnatchTreasureByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetSnatchTreasureByType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one string and returns the table LuaHelper builds from it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseAttrTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		LuaInterface.LuaTable o = LuaHelper.ParseAttrTable(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Slots 1 and 2 hold RoleInfo and BadgeBook objects fetched by type, and slot 3 a uint. The
	/// AttrData result goes out through PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleAttrs(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		telnorix.proto.msg.RoleInfo arg0 = (telnorix.proto.msg.RoleInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(telnorix.proto.msg.RoleInfo));
		telnorix.proto.msg.BadgeBook arg1 = (telnorix.proto.msg.BadgeBook)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.BadgeBook));
		uint arg2 = (uint)LuaScriptMgr.GetNumber(L, 3);
		AttrData o = LuaHelper.GetRoleAttrs(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Takes the same three inputs as GetRoleAttrs. The Dictionary&lt;uint, uint&gt; result is also
	/// pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHedgingsLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		telnorix.proto.msg.RoleInfo arg0 = (telnorix.proto.msg.RoleInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(telnorix.proto.msg.RoleInfo));
		telnorix.proto.msg.BadgeBook arg1 = (telnorix.proto.msg.BadgeBook)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.BadgeBook));
		uint arg2 = (uint)LuaScriptMgr.GetNumber(L, 3);
		System.Collections.Generic.Dictionary<uint, uint> o = LuaHelper.GetHedgingsLevel(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and returns one table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSkillSlotConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetSkillSlotConfig();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes a uint and returns a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSlotUnlockLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint o = LuaHelper.GetSlotUnlockLevel(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and returns one table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBadgeLevelConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetBadgeLevelConfig();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBadgeGroup(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetBadgeGroup();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes a core.MatchType and returns the MatchType from the msg namespace; these are two
	/// separate enum types. The input is unboxed to int before the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOrginMatchType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		telnorix.proto.msg.core.MatchType arg0 = (telnorix.proto.msg.core.MatchType)(int)LuaScriptMgr.GetNetObject(L, 1, typeof(telnorix.proto.msg.core.MatchType));
		telnorix.proto.msg.MatchType o = LuaHelper.GetOrginMatchType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The number in slot 1 is truncated to int, so 79.9 arrives as 79.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCreditDataByScore(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetCreditDataByScore(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Also truncates slot 1 to int before the lookup.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCreditAwardDataByLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetCreditAwardDataByLevel(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Unlike the two handlers above, this one truncates slot 1 to uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCreditAddDataByIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetCreditAddDataByIndex(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendWatchGameExit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.SendWatchGameExit();
		return 0;
	}

	/// <summary>
	/// Takes no arguments and returns nothing. DisconnectFDGamepad below has the same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConnectFDGamepad(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.ConnectFDGamepad();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DisconnectFDGamepad(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.DisconnectFDGamepad();
		return 0;
	}

	/// <summary>
	/// Returns the System.Action&lt;bool&gt; that LuaHelper builds from the Lua function, so Lua
	/// can later pass it to UnRigistFDOnConnect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RigistFDOnConnect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		System.Action<bool> o = LuaHelper.RigistFDOnConnect(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Uses the same resolution as UnRegistOnGameSystemSateChange, with a single bool parameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnRigistFDOnConnect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Action<bool> arg0 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 1);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action<bool>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Action<bool>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
			// The one-argument bracket: the bool is pushed and PCall is given 1.
			arg0 = (param0) =>
			{
				int top2002 = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top2002, 1);
				func.EndPCall(top2002);
			};
		}

		LuaHelper.UnRigistFDOnConnect(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and returns a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckSpecialActivityData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		uint o = LuaHelper.CheckSpecialActivityData();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One uint in, one table out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpecialActivityDataByID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetSpecialActivityDataByID(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes a uint and returns a bool. CheckSpecialActivityStart below has the same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckSpecialActivityShow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		bool o = LuaHelper.CheckSpecialActivityShow(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckSpecialActivityStart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		bool o = LuaHelper.CheckSpecialActivityStart(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and returns one table; the next three handlers match this shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpecialActivityGoalData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetSpecialActivityGoalData();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetReturnTaskItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetReturnTaskItem();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpecialActivityConsumeData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetSpecialActivityConsumeData();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpecialActivityRankData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetSpecialActivityRankData();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One uint in, one table out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFashionItemByID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetFashionItemByID(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and returns one table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradeCupMatch(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetGradeCupMatch();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One uint in, one table out. GetGradeCupGrade below has the same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradeCupGradeByID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetGradeCupGradeByID(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradeCupGrade(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetGradeCupGrade(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes a uint and returns a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradeCupFitGradeID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint o = LuaHelper.GetGradeCupFitGradeID(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and returns one table, as does GetGradeCupBetDic below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradeCupGradeDic(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetGradeCupGradeDic();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradeCupBetDic(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetGradeCupBetDic();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes two uints and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetReturnTaskItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 2);
		LuaHelper.SetReturnTaskItem(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// LuaHelper.GetFlashSaleStoreInfo is called, but nothing is pushed and 0 is returned, so the
	/// Lua call gives back no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFlashSaleStoreInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.GetFlashSaleStoreInfo();
		return 0;
	}

	/// <summary>
	/// Takes no arguments and returns one table. The setter below takes a single uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetQualifyingNewerYearClosing(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetQualifyingNewerYearClosing();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetQualifyingNewerYearClosing(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaHelper.SetQualifyingNewerYearClosing(arg0);
		return 0;
	}

	/// <summary>
	/// One uint in, one table out. GetDrillClassMax below has the same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDrillAddClass(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetDrillAddClass(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDrillClassMax(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetDrillClassMax(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Two uints from slots 1 and 2 produce one table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVoteExtend(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 2);
		LuaInterface.LuaTable o = LuaHelper.GetVoteExtend(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The LeagueType in slot 1 is unboxed through int before the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWheelSelectionData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		telnorix.proto.msg.LeagueType arg0 = (telnorix.proto.msg.LeagueType)(int)LuaScriptMgr.GetNetObject(L, 1, typeof(telnorix.proto.msg.LeagueType));
		LuaInterface.LuaTable o = LuaHelper.GetWheelSelectionData(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns one bool. StopRecording below has the same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartRecording(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.StartRecording();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopRecording(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.StopRecording();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and returns nothing. IsLive below returns a bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnterLive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.EnterLive();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsLive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.IsLive();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Slot 1 is read with GetBoolean. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDanmakuEnabled(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		LuaHelper.SetDanmakuEnabled(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and returns one table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLimitBoxConfigInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetLimitBoxConfigInfo();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One uint in, one table out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSkillslot(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaInterface.LuaTable o = LuaHelper.GetSkillslot(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The number is truncated to int. GetNewIconHead below returns an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNewIconHead(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaHelper.SetNewIconHead(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNewIconHead(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = LuaHelper.GetNewIconHead();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and returns one table, as do the next handler and GetInUnbinds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTrialStoreConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetTrialStoreConfig();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHaulbackInfoTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetHaulbackInfoTable();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and returns an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHaulbackCur(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = LuaHelper.GetHaulbackCur();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes a string in slot 1 and an int in slot 2. RemoveUnbinds takes only the string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddInUnbinds(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		LuaHelper.AddInUnbinds(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveUnbinds(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		LuaHelper.RemoveUnbinds(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInUnbinds(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetInUnbinds();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and returns one table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMasterInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetMasterInfo();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one string. GetCode and GetMyCode below each return one string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		LuaHelper.SetCode(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = LuaHelper.GetCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMyCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = LuaHelper.GetMyCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes no arguments and returns one table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMyTaskInfoTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetMyTaskInfoTable();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The Lua function is in slot 1 here, followed by a string and a bool. The message-handler
	/// registrations put their function in slot 2 instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTaskHandlerAction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
		LuaHelper.SetTaskHandlerAction(arg0, arg1, arg2);
		return 0;
	}

	/// <summary>
	/// Takes a function in slot 1 and a bool in slot 2. SetUnbindersTimeOutAction and
	/// SetUpdateChildren share this layout.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBindedHandlerAction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
		LuaHelper.SetBindedHandlerAction(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUnbindersTimeOutAction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
		LuaHelper.SetUnbindersTimeOutAction(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUpdateChildren(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
		LuaHelper.SetUpdateChildren(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Takes no arguments and returns one table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMyChildrenTaskTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetMyChildrenTaskTable();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes a string in slot 1 and an int truncated from slot 2. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMyChildrenTaskByTaskId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		LuaHelper.SetMyChildrenTaskByTaskId(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// The last registered handler: no arguments, one table result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetReturnBackActivityConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaInterface.LuaTable o = LuaHelper.GetReturnBackActivityConfig();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
