/*
 * The helpers the Lua UI scripts call (through LuaHelperWrap). Most forward to the class that does
 * the work: config lookups come back as Lua tables, Lua functions become the C# delegates that
 * events and NGUI take, and messages travel as their protobuf bytes - a Lua handler registered for
 * a message ID gets each message's body, and a body Lua sends goes out unchanged. The state that no
 * other class keeps lives here: the Lua message handlers, the voice room, the ad place, the share
 * result handle, the first-purchase flag, limited-time boxes, return tasks, the chat ban and the
 * year closing. The match flags say whether the scene's own effects, the players' effects and all
 * players' names show in a match.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Facebook.Unity;
using GoogleMobileAds.Api;
using LitJson;
using LuaInterface;
using telnorix.proto.msg;
using UnityEngine;
using GameSystemSate = GameSystemSateManager.GameSystemSate;

public class LuaHelper
{
    public static bool MatchSceneEffectEnable;
    public static bool MatchPlayerEffectEnable;
    public static bool MatchAllNameEnable;

    private static NetworkManager Net
    {
        get { return GameSystem.Instance.mNetworkManager; }
    }

    private static T Config<T>() where T : ConfigBase
    {
        return ConfigManager.Instance.GetConfig<T>();
    }

    /// <summary>Each row as a table (a row of cells by column name, or a record's fields), by key.</summary>
    private static LuaTable Rows<T>(Dictionary<uint, T> rows)
    {
        LuaTable table = LuaTool.CreateLuaTable();
        foreach (KeyValuePair<uint, T> row in rows)
        {
            IDictionary cells = row.Value as IDictionary;
            table[row.Key] = cells != null ? LuaTool.CreateLuaTable(cells) : LuaTool.ObjectToLuaTable(row.Value);
        }
        return table;
    }

    #region engine objects
    /// <summary>The .proto text of a message class of telnorix.proto.msg, for the Lua side's protobuf; null for an unknown name.</summary>
    public static string GetProtoText(string messageName)
    {
        Type type = typeof(MsgID).Assembly.GetType("telnorix.proto.msg." + messageName);
        return type == null ? null : ProtoBuf.Meta.RuntimeTypeModel.Default.GetSchema(type);
    }

    /// <summary>Unloads the asset bundles that nothing has touched for the loader's release interval.</summary>
    public static void ReleaseBundle()
    {
        Loader.Singleton<Loader.CDynamicLoader>.Instance.OnUpdate();
    }

    /// <summary>The type of a full name in any loaded assembly (the engine's, the game's...), or null.</summary>
    public static Type GetType(string typeName)
    {
        foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
            Type type = assembly.GetType(typeName);
            if (type != null) return type;
        }
        return null;
    }

    public static Component GetComponentInChildren(GameObject go, string typeName)
    {
        return go.GetComponentInChildren(GetType(typeName));
    }

    public static Component GetComponent(GameObject go, string typeName)
    {
        return go.GetComponent(typeName);
    }

    public static Component[] GetComponentsInChildren(GameObject go, string typeName)
    {
        return go.GetComponentsInChildren(GetType(typeName), true);
    }

    /// <summary>The object's children, in order.</summary>
    public static Transform[] GetAllChild(GameObject go)
    {
        Transform[] children = new Transform[go.transform.childCount];
        for (int i = 0; i < children.Length; i++) children[i] = go.transform.GetChild(i);
        return children;
    }

    /// <summary>Shows the ends of appointments that waited, one popup a batch of players.</summary>
    public static void AppointMatchOverTips()
    {
        AppointMsgHandle appoint = Singleton<AppointMsgHandle>.Instance;
        while (appoint.overMatchMsgQueue.Count > 0)
            appoint.AppointorOverMatchTips(appoint.overMatchMsgQueue.Dequeue(), AppointmentOperationType.AOT_NOTIFY_OVER_APPOINTMENT);
    }
    #endregion

    #region recharge offers
    public static void PayLimit(uint id)
    {
        SDKManager.PaymentManager.Instance.PayRecharge(id);
    }

    public static LuaTable GetRechargeLimitTable()
    {
        return Singleton<MainPlayer>.Instance.RechargeLimitedList.toLuaToTable();
    }

    public static LuaTable GetRechargeLimitTableByType(uint type)
    {
        return Singleton<MainPlayer>.Instance.RechargeLimitedList.FindAll(offer => offer.type == type).toLuaToTable();
    }

    /// <summary>Marks the offer recharged (non-zero) or not.</summary>
    public static void UpdateRechargeLimitData(int id, uint recharged)
    {
        RechargeActivity offer = Singleton<MainPlayer>.Instance.RechargeLimitedList.Find(o => o.id == id);
        if (offer != null) offer.recharged = recharged != 0;
    }

    public static void UpdateRechargeTime(int id, uint expire)
    {
        RechargeActivity offer = Singleton<MainPlayer>.Instance.RechargeLimitedList.Find(o => o.id == id);
        if (offer != null) offer.expire = expire;
    }
    #endregion

    #region Lua functions as delegates
    public static Action Action(LuaFunction func)
    {
        return () => func.Call();
    }

    public static EventDelegate GetEventDelegate(LuaFunction func)
    {
        return new EventDelegate(Callback(func));
    }

    public static EventDelegate.Callback Callback(LuaFunction func)
    {
        return () => func.Call();
    }

    /// <summary>Calls the function with the bytes as a Lua string.</summary>
    public static void OnCallLuaFunc(LuaStringBuffer buffer, LuaFunction func)
    {
        func.Call(buffer);
    }

    public static UIEventListener.BoolDelegate BoolDelegate(LuaFunction func)
    {
        return (go, state) => func.Call(go, state);
    }

    public static UIEventListener.VoidDelegate VoidDelegate(LuaFunction func)
    {
        return go => func.Call(go);
    }

    public static UIEventListener.VectorDelegate VectorDelegate(LuaFunction func)
    {
        return (go, delta) => func.Call(go, delta);
    }

    public static BetterList<Transform>.CompareFunc BetterListCB(LuaFunction func)
    {
        return (left, right) => Convert.ToInt32(func.Call(left, right)[0]);
    }

    /// <summary>Calls the function with the JSON text as a Lua value (objects and arrays as tables).</summary>
    public static void OnJsonCallFunc(string json, LuaFunction func)
    {
        func.Call(JsonToLua(JsonMapper.ToObject(json)));
    }

    private static object JsonToLua(JsonData data)
    {
        if (data == null) return null;
        if (data.IsObject)
        {
            LuaTable table = LuaTool.CreateLuaTable();
            foreach (string key in data.Keys) table[key] = JsonToLua(data[key]);
            return table;
        }
        if (data.IsArray)
        {
            LuaTable list = LuaTool.CreateLuaTable();
            for (int i = 0; i < data.Count; i++) list[i + 1] = JsonToLua(data[i]);
            return list;
        }
        if (data.IsString) return (string)data;
        if (data.IsBoolean) return (bool)data;
        if (data.IsDouble) return (double)data;
        return (long)data;
    }
    #endregion

    #region messages from and to Lua
    /// <summary>A message whose fields protobuf-net keeps as unknown ones, so its bytes go out as they came.</summary>
    [ProtoBuf.ProtoContract]
    internal class LuaMessage : ProtoBuf.Extensible
    {
    }

    private static readonly Dictionary<string, MsgHandler.Handle> luaMsgHandlers = new Dictionary<string, MsgHandler.Handle>();

    public static void SendPlatMsgFromLua(uint msgId, LuaStringBuffer buffer)
    {
        SendFromLua(Net.m_platConn, msgId, buffer);
    }

    public static void SendGameMsgFromLua(uint msgId, LuaStringBuffer buffer)
    {
        SendFromLua(Net.m_gameConn, msgId, buffer);
    }

    private static void SendFromLua(NetworkConn conn, uint msgId, LuaStringBuffer buffer)
    {
        if (conn == null)
        {
            Debug.LogWarningFormat("message {0} from Lua not sent: no connection", (MsgID)msgId);
            return;
        }
        LuaMessage msg = ProtoBuf.Serializer.Deserialize<LuaMessage>(new MemoryStream(buffer.buffer));
        conn.SendPack(0, msg, (MsgID)msgId, true);
    }

    /// <summary>The function gets the body of each message of the ID; a second one of the same name replaces the first.</summary>
    public static void RegisterPlatMsgHandler(uint msgId, LuaFunction func, string name)
    {
        RegisterLuaMsgHandler(Net.m_platMsgHandler, "ps", msgId, func, name);
    }

    public static void UnRegisterPlatMsgHandler(uint msgId, string name)
    {
        UnRegisterLuaMsgHandler(Net.m_platMsgHandler, "ps", msgId, name);
    }

    public static void RegisterGameMsgHandler(uint msgId, LuaFunction func, string name)
    {
        RegisterLuaMsgHandler(Net.m_gameMsgHandler, "gs", msgId, func, name);
    }

    public static void UnRegisterGameMsgHandler(uint msgId, string name)
    {
        UnRegisterLuaMsgHandler(Net.m_gameMsgHandler, "gs", msgId, name);
    }

    private static void RegisterLuaMsgHandler(MsgHandler handler, string conn, uint msgId, LuaFunction func, string name)
    {
        UnRegisterLuaMsgHandler(handler, conn, msgId, name);
        MsgHandler.Handle handle = pack =>
        {
            byte[] body = new byte[pack.BodyBuffer.Length];
            Buffer.BlockCopy(pack.BodyBuffer.Bytes, 0, body, 0, body.Length);
            func.Call(new LuaStringBuffer(body));
        };
        luaMsgHandlers[conn + ":" + msgId + ":" + name] = handle;
        handler.RegisterHandler(msgId, handle);
    }

    private static void UnRegisterLuaMsgHandler(MsgHandler handler, string conn, uint msgId, string name)
    {
        string key = conn + ":" + msgId + ":" + name;
        MsgHandler.Handle handle;
        if (!luaMsgHandlers.TryGetValue(key, out handle)) return;
        luaMsgHandlers.Remove(key);
        handler.UnregisterHandler(msgId, handle);
    }
    #endregion

    #region ads
    private static uint adsPlace;
    private static Action adsRefresh;

    static LuaHelper()
    {
        RewardBasedVideoAd.Instance.OnAdFailedToLoad += (sender, args) => RefreshAds();
        RewardBasedVideoAd.Instance.OnAdRewarded += (sender, args) => RefreshAds();
    }

    private static void RefreshAds()
    {
        if (adsRefresh != null) adsRefresh();
    }

    /// <summary>Told whenever an ad loads, fails to load or rewards the player.</summary>
    public static void SetAdsRefresh(Action refresh)
    {
        adsRefresh = refresh;
    }

    /// <summary>Shows the rewarded video for the place, or asks for one when none is loaded yet.</summary>
    public static void PlayAds(uint place)
    {
        adsPlace = place;
        RewardBasedVideoAd ad = RewardBasedVideoAd.Instance;
        if (ad.IsLoaded()) ad.Show();
        else ad.LoadAd(new AdRequest(), Application.platform == RuntimePlatform.IPhonePlayer ? USSDKParams.AdmobUnitIOS : USSDKParams.AdmobUnitAndroid);
    }

    /// <summary>The place last asked for (place) and whether an ad is ready (loaded).</summary>
    public static LuaTable GetAdsInfo()
    {
        LuaTable info = LuaTool.CreateLuaTable();
        info["place"] = adsPlace;
        info["loaded"] = RewardBasedVideoAd.Instance.IsLoaded();
        return info;
    }
    #endregion

    #region account and platform
    public static string ServerCloseTips()
    {
        return CommonFunction.GetConstString("LOGIN_SERVER_CLOSED");
    }

    /// <summary>No player icons show on an appraisal server.</summary>
    public static bool IsNoPlayerIcon()
    {
        return CoreConst.IsAppraisalServer;
    }

    public static bool IsOppo()
    {
        return USSDKParams.channelId == "oppo";
    }

    /// <summary>Whether the chosen server's area serves the Philippines.</summary>
    public static bool IsPH()
    {
        AreaInfo area = ServerManager.Instance.CurrentChooseArea;
        AreaData data = area == null ? null : GameSystem.Instance.AreaOfCConfig.GetListByKey(area.AreaID, area.Zone);
        return data != null && data.countries.Contains("PH");
    }

    public static bool IsAndroid()
    {
        return Application.platform == RuntimePlatform.Android;
    }

    /// <summary>Payments go to the store's sandbox while the build is under store review.</summary>
    public static bool IsSanBoxPay
    {
        get { return SDKManager.LoginManager.Instance.iOS_Raeview_State; }
    }

    public static void EAGameCreateRole()
    {
        AppsFlyer.TrackEvent("af_create_role", Singleton<MainPlayer>.Instance.AccountID);
    }

    public static int GameState
    {
        get { return (int)GameSystemSateManager.GameState; }
        set { GameSystemSateManager.GameState = (GameSystemSate)value; }
    }

    /// <summary>The function gets (previous, new) state numbers on each change; the delegate returned unregisters it.</summary>
    public static Action<GameSystemSate, GameSystemSate> RegistOnGameSystemSateChange(LuaFunction func)
    {
        Action<GameSystemSate, GameSystemSate> onChange = (last, now) => func.Call((int)last, (int)now);
        GameSystemSateManager.OnGameSystemSateChange += onChange;
        return onChange;
    }

    public static void UnRegistOnGameSystemSateChange(Action<GameSystemSate, GameSystemSate> onChange)
    {
        GameSystemSateManager.OnGameSystemSateChange -= onChange;
    }

    public static void TriggerObjectTranslatorClear()
    {
        LuaScriptMgr.Instance.DoString("collectgarbage('collect')");
    }

    public static void TryTriggerAppCmt(uint type, uint value)
    {
        Singleton<AppCmtGuideManager>.Instance.TryTrigger(type, value);
    }

    public static void GotoGooglePlay(string link)
    {
        Singleton<AppCmtGuideManager>.Instance.GotoGooglePlay(link);
    }

    public static void SaveAppCmtState()
    {
        Singleton<AppCmtGuideManager>.Instance.SavePassedState();
    }

    public static void Add3DTouchAction(GameObject go, Action onTouch)
    {
        UI3DTouchTool tool = go.GetComponent<UI3DTouchTool>();
        if (tool == null) tool = go.AddComponent<UI3DTouchTool>();
        tool.On3DTouch = onTouch;
    }

    /// <summary>Sets the OK callback (ClickOkCallBack) of the panel on the object.</summary>
    public static void SetClickOKCallback(GameObject go, Action onOK)
    {
        UIQualifyingResultPanel result = go.GetComponent<UIQualifyingResultPanel>();
        if (result != null) result.ClickOkCallBack = onOK;
        UIQualifyingNewerNewReason reason = go.GetComponent<UIQualifyingNewerNewReason>();
        if (reason != null) reason.ClickOkCallBack = onOK;
    }

    private static bool firstPurchaser;

    public static bool isFirstPurcher()
    {
        return firstPurchaser;
    }

    public static void SetFirstPurcher(int flag)
    {
        firstPurchaser = flag != 0;
    }

    /// <summary>Whether the head icons' new mark shows, kept per account on the device.</summary>
    public static void SetNewIconHead(int flag)
    {
        PlayerPrefs.SetInt("NewIconHead" + Singleton<MainPlayer>.Instance.AccountID, flag);
        PlayerPrefs.Save();
    }

    public static int GetNewIconHead()
    {
        return PlayerPrefs.GetInt("NewIconHead" + Singleton<MainPlayer>.Instance.AccountID, 0);
    }

    private static uint silentStart;
    private static uint silentDuration;

    /// <summary>When the player's chat ban began and how many seconds it lasts (0: no ban).</summary>
    public static LuaTable GetSilentInfo()
    {
        LuaTable info = LuaTool.CreateLuaTable();
        info["silent_start_time"] = silentStart;
        info["silent_duration"] = silentDuration;
        return info;
    }

    /// <summary>Starts a chat ban of the given seconds now; 0 lifts it.</summary>
    public static void ResetSilent(uint duration)
    {
        silentStart = duration == 0 ? 0 : (uint)GameSystem.mTime;
        silentDuration = duration;
    }
    #endregion

    #region config data
    public static LuaTable GetLoginPushPopConfig(uint id)
    {
        return LuaTool.ObjectToLuaTable(Config<LoginPushPopConfig>().GetDataById(id));
    }

    public static void LoadLoginPushPopTexture(uint id, Action<Texture> onLoaded)
    {
        Config<LoginPushPopConfig>().LoadTexture(id, onLoaded);
    }

    /// <summary>The login pop-ups to show the player, in the player's order.</summary>
    public static LuaTable GetShowLuaDatas()
    {
        LoginPushPopConfig config = Config<LoginPushPopConfig>();
        return Singleton<MainPlayer>.Instance.loginPushPopList.Select(id => config.GetDataById(id)).Where(pop => pop != null).ToList().toLuaToTable();
    }

    /// <summary>The index-th value of the activity's privilege of the type; 0 when it has none.</summary>
    public static uint GetPrivilegeValue(OperatingActivityConfig activity, int type, int index)
    {
        int i = activity.privilege_type.IndexOf((uint)type);
        if (i < 0 || i >= activity.privilege_value.Count) return 0;
        List<uint> values = activity.privilege_value[i].value;
        return index >= 0 && index < values.Count ? values[index] : 0;
    }

    public static LuaTable GetHeadIconGoods(uint goodsId)
    {
        return LuaTool.ObjectToLuaTable(Config<HeadIconConfig>().HeadIconDatas.Values.FirstOrDefault(icon => icon.GoodsID == goodsId));
    }

    public static LuaTable GetPlayerIconGoods(uint goodsId)
    {
        return LuaTool.ObjectToLuaTable(Config<PlayerIconConfig>().PlayerIconDatas.Values.FirstOrDefault(icon => icon.GoodsID == goodsId));
    }

    /// <summary>The quality of the goods whose icon is the path; 0 when none is.</summary>
    public static uint GetHeadRoleQualityByPath(string path)
    {
        telnorix.proto.config.GoodsAttrConfig goods = Config<GoodsConfig>().configs.Values.FirstOrDefault(g => g.icon == path);
        return goods == null ? 0 : goods.quality;
    }

    /// <summary>Fills the table with the role's grade names by grade, from grade 1 up.</summary>
    public static void SetRoleGradeTags(uint roleId, LuaTable tags)
    {
        RoleGradeConfig grades = Config<RoleGradeConfig>();
        for (uint grade = 1; ; grade++)
        {
            uint key;
            RoleGradeData data = uint.TryParse(roleId.ToString() + grade, out key) ? grades.GetConfig(key) : null;
            if (data == null) return;
            tags[grade] = data.name;
        }
    }

    public static LuaTable GetRoleTaskConfig(uint taskId)
    {
        return LuaTool.ObjectToLuaTable(Config<RoleTaskConfig>().GetConfig(taskId));
    }

    public static LuaTable GetRoleGradeConfig(uint idAndGrade)
    {
        return LuaTool.ObjectToLuaTable(Config<RoleGradeConfig>().GetConfig(idAndGrade));
    }

    public static LuaTable GetExperienceCardData(uint cardId)
    {
        return LuaTool.ObjectToLuaTable(Config<ExperienceRoleConfig>().GetConfig(cardId));
    }

    public static LuaTable GetRoleShopData(uint roleId)
    {
        return LuaTool.ObjectToLuaTable(Config<RoleShopConfig>().GetConfig(roleId));
    }

    /// <summary>The player's role's match data in the league; nil when the player has no such role or the league keeps none.</summary>
    public static LuaTable GetRoleDataByLeagueType(uint roleId, LeagueType league)
    {
        RoleInfo role = Singleton<MainPlayer>.Instance.GetRoleInfo(roleId);
        return role == null ? null : LuaTool.ObjectToLuaTable(LeagueData(role, league));
    }

    private static GameData LeagueData(RoleInfo role, LeagueType league)
    {
        switch (league)
        {
            case LeagueType.LT_QUALIFYING: return role.qualifying;
            case LeagueType.LT_REGULAR: return role.regular;
            case LeagueType.LT_CLONEFIGHT: return role.clone_fight;
            case LeagueType.LT_ROOM: return role.room_free;
            default: return null;
        }
    }

    /// <summary>The wins the player's role shows, over all its leagues.</summary>
    public static uint GetRoleShowWinTimes(uint roleId)
    {
        return ShowTimes(roleId, data => data.show_win_times);
    }

    public static uint GetRoleShowRaceTimes(uint roleId)
    {
        return ShowTimes(roleId, data => data.show_race_times);
    }

    private static uint ShowTimes(uint roleId, Func<GameData, uint> times)
    {
        RoleInfo role = Singleton<MainPlayer>.Instance.GetRoleInfo(roleId);
        if (role == null) return 0;
        uint sum = 0;
        foreach (GameData data in new[] { role.qualifying, role.regular, role.clone_fight, role.room_free })
            if (data != null) sum += times(data);
        return sum;
    }

    public static LuaTable GetFirstBoxWin(uint winCount)
    {
        return FirstBoxWinConfig.GetFirstBoxWinDataConfig(winCount);
    }

    public static LuaTable GetFirstWinEffect(uint goodsId, uint num)
    {
        return FirstBoxWinConfig.GetFirstWinEffectConfig(goodsId, num);
    }

    public static LuaTable GetConfigDataLuaTable(string typeName, string methodName, LuaTable param)
    {
        return LuaConfigMgr.GetConfigDataLuaTable(typeName, methodName, param);
    }

    public static string GetConfigDataString(string typeName, string methodName, LuaTable param)
    {
        return (string)LuaConfigMgr.CallConfigFunction(typeName, methodName, param);
    }

    public static int GetConfigDataInt32(string typeName, string methodName, LuaTable param)
    {
        return LuaConfigMgr.GetConfigDataInt32(typeName, methodName, param);
    }

    public static uint GetConfigDataUInt32(string typeName, string methodName, LuaTable param)
    {
        return LuaConfigMgr.GetConfigDataUInt32(typeName, methodName, param);
    }

    public static LuaTable GetConfigDataIEnumerable(string typeName, string methodName, LuaTable param)
    {
        return LuaConfigMgr.GetConfigDataIEnumerable(typeName, methodName, param);
    }

    public static LuaTable GetConfigDataIList(string typeName, string methodName, LuaTable param)
    {
        return LuaConfigMgr.GetConfigDataIList(typeName, methodName, param);
    }

    public static LuaTable GetConfigDataIDictionary(string typeName, string methodName, LuaTable param)
    {
        return LuaConfigMgr.GetConfigDataIDictionary(typeName, methodName, param);
    }
    #endregion

    #region voice
    public static bool isJoinedVoice;
    private static bool voiceInited;
    private static string voiceRoom;
    private static bool micOn = true;
    private static bool speakerOn = true;

    public static void SetMicEnable(bool on)
    {
        if (on) GVoiceStaticMgr.OpenMic();
        else GVoiceStaticMgr.CloseMic();
        micOn = on;
        SyncVoiceState();
    }

    public static void SetSpeakerEnable(bool on)
    {
        if (on) GVoiceStaticMgr.OpenSpeaker();
        else GVoiceStaticMgr.CloseSpeaker();
        speakerOn = on;
        SyncVoiceState();
    }

    /// <summary>Joins the room named by the table's parts joined with '_'; 0 when joined, else the voice error.</summary>
    public static int JoinVoiceRoom(LuaTable nameParts)
    {
        List<string> parts = new List<string>();
        for (int i = 1; i <= nameParts.Count; i++) parts.Add(Convert.ToString(nameParts[i]));
        return JoinVoiceRoom(string.Join("_", parts));
    }

    public static int JoinVoiceRoom(string roomName)
    {
        int result = GCloudVoiceManager.JoinRoom(roomName);
        isJoinedVoice = result == 0;
        if (isJoinedVoice) voiceRoom = roomName;
        SyncVoiceState();
        return result;
    }

    public static int QuitVoiceRoom()
    {
        GCloudVoiceManager.QuitRoom();
        isJoinedVoice = false;
        voiceRoom = null;
        SyncVoiceState();
        return 0;
    }

    /// <summary>Starts (or stops) voice for the player; once started it joins the room waiting for it.</summary>
    public static void Init(string openId, bool enable)
    {
        voiceInited = enable;
        if (!enable)
        {
            if (isJoinedVoice) QuitVoiceRoom();
            return;
        }
        GCloudVoiceManager.Init(openId);
        if (voiceRoom != null) JoinVoiceRoom(voiceRoom);
    }

    /// <summary>Keeps the room's name and joins it now when voice is started, else once it is.</summary>
    public static void JoinRoomByCachedName(string roomName)
    {
        voiceRoom = roomName;
        if (voiceInited) JoinVoiceRoom(roomName);
    }

    /// <summary>The room of a match: room type (team or national), league, match type and the key, joined with '_'.</summary>
    public static string GetVoiceRoomId(string key, bool team, LeagueType league, telnorix.proto.msg.MatchType match)
    {
        GVoiceRoomType type = team ? GVoiceRoomType.RoomType_Team : GVoiceRoomType.RoomType_National;
        return string.Format("{0}_{1}_{2}_{3}", (int)type, (int)league, (int)match, key);
    }

    /// <summary>Tells the game server whether the player is in the room and has mic and speaker on.</summary>
    private static void SyncVoiceState()
    {
        if (GameSystem.Instance == null || !Net.connGS) return;
        SyncCloudVoiceStateReq req = new SyncCloudVoiceStateReq();
        req.state = new CloudVoiceState
        {
            accid = Singleton<MainPlayer>.Instance.AccountID ?? string.Empty,
            joinRoom = isJoinedVoice ? 1 : 0,
            mic = micOn ? 1u : 0u,
            speaker = speakerOn ? 1u : 0u,
        };
        Net.m_gameConn.SendPack(0, req, MsgID.SyncCloudVoiceStateReqID);
    }

    private static List<CloudVoiceState> cloudVoiceStates = new List<CloudVoiceState>();
    private static Action onCloudVoiceStates;
    private static readonly LuaDelegationProxy cloudVoiceProxy = new LuaDelegationProxy(a => onCloudVoiceStates += a, a => onCloudVoiceStates -= a);

    /// <summary>The function is called each time the game server sends the room members' voice states.</summary>
    public static void RegistOnSyncCloudVoiceStateData(LuaFunction func)
    {
        Net.m_gameMsgHandler.UnregisterHandler(MsgID.SyncCloudVoiceStateResID, OnSyncCloudVoiceState);
        Net.m_gameMsgHandler.RegisterHandler(MsgID.SyncCloudVoiceStateResID, OnSyncCloudVoiceState);
        cloudVoiceProxy.Register(func);
    }

    private static void OnSyncCloudVoiceState(Pack pack)
    {
        cloudVoiceStates = pack.Deserialize<SyncCloudVoiceStateRes>().state;
        if (onCloudVoiceStates != null) onCloudVoiceStates();
    }

    public static LuaTable GetCloudVoiceStates()
    {
        return cloudVoiceStates.toLuaToTable();
    }

    public static void ClearAllDelegationProxy()
    {
        cloudVoiceProxy.Clear();
    }
    #endregion

    #region share
    private static Action shareResult;

    /// <summary>Saves the picture and shares it to LINE.</summary>
    public static void SharePic(Texture2D picture)
    {
        string path = Path.Combine(Application.persistentDataPath, "share.png");
        File.WriteAllBytes(path, picture.EncodeToPNG());
        MonoSingleton<USSDKManager>.Instance.LineSharePic(path);
    }

    public static void ShareFbLink()
    {
        FB.ShareLink(new Uri(GameSystem.Instance.CommonConfig.GetString("gFacebookShareLink")), OnShared);
    }

    public static void InviteFbFriends()
    {
        FB.AppRequest(CommonFunction.GetConstString("FB_INVITE_FRIENDS"), OnShared);
    }

    public static void ShareAF(string channel)
    {
        AppsFlyer.TrackEvent("af_share", channel);
    }

    /// <summary>The handle runs after each share that is sent.</summary>
    public static void AddShareResultHandle(Action handle)
    {
        shareResult = handle;
    }

    public static void RemoveShareResultHandle()
    {
        shareResult = null;
    }

    private static void OnShared(bool sent)
    {
        if (sent && shareResult != null) shareResult();
    }
    #endregion

    #region the new season
    public static LuaTable GetNewSeasonStatsInfo()
    {
        return LuaTool.ObjectToLuaTable(Singleton<MainPlayer>.Instance.NewSeasonStatsInfo);
    }

    private static readonly QualifyingNewerYearClosing yearClosing = new QualifyingNewerYearClosing();

    public static LuaTable GetQualifyingNewerYearClosing()
    {
        return LuaTool.ObjectToLuaTable(yearClosing);
    }

    public static void SetQualifyingNewerYearClosing(uint closingFlag)
    {
        yearClosing.closing_flag = closingFlag;
    }
    #endregion

    #region gamepads
    public static int GameSirState()
    {
        return GameSir.State;
    }

    public static bool GameSirIsGCMConnected()
    {
        return GameSir.IsConnected(GameSir.Link.GCM);
    }

    public static void GamesirAutoConnectToGCM()
    {
        GameSir.AutoConnect(GameSir.Link.GCM);
    }

    public static void GamesirDisconnectedGCM()
    {
        GameSir.Disconnect(GameSir.Link.GCM);
    }

    public static void GamesirAutoConnectToHID()
    {
        GameSir.AutoConnect(GameSir.Link.HID);
    }

    public static void GamesirDisconnectedHID()
    {
        GameSir.Disconnect(GameSir.Link.HID);
    }

    public static void GamesirAutoConnectToSpp()
    {
        GameSir.AutoConnect(GameSir.Link.SPP);
    }

    public static void GamesirDisconnectedSpp()
    {
        GameSir.Disconnect(GameSir.Link.SPP);
    }

    public static bool IsFDPadConnect
    {
        get { return FDGamepad.IsConnected; }
    }

    public static void ConnectFDGamepad()
    {
        FDGamepad.Connect();
    }

    public static void DisconnectFDGamepad()
    {
        FDGamepad.Disconnect();
    }

    /// <summary>The function gets each connection attempt's outcome; the delegate returned unregisters it.</summary>
    public static Action<bool> RigistFDOnConnect(LuaFunction func)
    {
        Action<bool> onConnect = connected => func.Call(connected);
        FDGamepad.OnConnect += onConnect;
        return onConnect;
    }

    public static void UnRigistFDOnConnect(Action<bool> onConnect)
    {
        FDGamepad.OnConnect -= onConnect;
    }
    #endregion

    #region limited-time boxes
    private static readonly Dictionary<int, uint[]> limitBoxes = new Dictionary<int, uint[]>();

    /// <summary>The box in the slot: its id and end time; nil for an empty slot.</summary>
    public static LuaTable GetLimitBoxInfo(int slot)
    {
        uint[] box;
        if (!limitBoxes.TryGetValue(slot, out box)) return null;
        LuaTable info = LuaTool.CreateLuaTable();
        info["id"] = box[0];
        info["end_time"] = box[1];
        return info;
    }

    public static void SetLimitBoxInfo(int slot, uint id, uint endTime)
    {
        limitBoxes[slot] = new[] { id, endTime };
    }

    public static LuaTable GetLimitBoxConfigInfo()
    {
        return Config<LimitTimeBoxConfig>().boxInfo.toLuaToTable();
    }
    #endregion

    #region attributes, skills and badges
    public static LuaTable GetSnatchTreasureByType(uint type)
    {
        return Config<SnatchTreasureConfig>().configs.Values.Where(t => t.type == type).ToList().toLuaToTable();
    }

    /// <summary>"id:value&amp;id:value" as a table of values by id.</summary>
    public static LuaTable ParseAttrTable(string attrs)
    {
        return LuaTool.CreateLuaTable(ParseAttrs(attrs));
    }

    private static Dictionary<uint, uint> ParseAttrs(string attrs)
    {
        Dictionary<uint, uint> parsed = new Dictionary<uint, uint>();
        foreach (string part in (attrs ?? string.Empty).Split('&'))
        {
            string[] pair = part.Split(':');
            uint id, value;
            if (pair.Length == 2 && uint.TryParse(pair[0], out id) && uint.TryParse(pair[1], out value)) parsed[id] = value;
        }
        return parsed;
    }

    /// <summary>The attributes the badges of the book's open slots give the role (a badge counts from
    /// its level on), with another badge's too when badgeId is not 0.</summary>
    public static AttrData GetRoleAttrs(RoleInfo role, BadgeBook book, uint badgeId)
    {
        AttrData attrs = new AttrData();
        BadgeAttrConfig badges = Config<BadgeAttrConfig>();
        List<uint> ids = book == null ? new List<uint>() : book.slot_list.Where(s => s.status == BadgeSlotStatus.UNLOCK && s.badge_id != 0).Select(s => s.badge_id).ToList();
        if (badgeId != 0) ids.Add(badgeId);
        foreach (uint id in ids)
        {
            telnorix.proto.config.BadgeAttrConfig badge = badges.GetConfig(id);
            if (badge == null || badge.level > (role == null ? 0 : role.level)) continue;
            foreach (KeyValuePair<uint, uint> attr in ParseAttrs(badge.addn_attr))
            {
                uint have;
                attrs.attrs.TryGetValue(attr.Key, out have);
                attrs.attrs[attr.Key] = have + attr.Value;
            }
        }
        return attrs;
    }

    /// <summary>Each hedging's level: the role's value of the hedging's attribute (as GetRoleAttrs
    /// gives it) over the hedging's value a level.</summary>
    public static Dictionary<uint, uint> GetHedgingsLevel(RoleInfo role, BadgeBook book, uint badgeId)
    {
        Dictionary<uint, uint> attrs = GetRoleAttrs(role, book, badgeId).attrs;
        Dictionary<uint, uint> levels = new Dictionary<uint, uint>();
        foreach (KeyValuePair<uint, TableRow> hedging in Config<HedgingConfig>().configs)
        {
            uint attr, value, have;
            uint.TryParse(hedging.Value["attr"], out attr);
            uint.TryParse(hedging.Value["value"], out value);
            attrs.TryGetValue(attr, out have);
            levels[hedging.Key] = value == 0 ? 0 : have / value;
        }
        return levels;
    }

    public static LuaTable GetSkillSlotConfig()
    {
        return Rows(Config<SkillSlotConfig>().configs);
    }

    public static uint GetSlotUnlockLevel(uint slotId)
    {
        return Config<SkillSlotConfig>().GetSlotUnlockLevel(slotId);
    }

    /// <summary>The skill slots of the player's role; nil when the player has no such role.</summary>
    public static LuaTable GetSkillslot(uint roleId)
    {
        RoleInfo role = Singleton<MainPlayer>.Instance.GetRoleInfo(roleId);
        return role == null ? null : role.skill_slot_info.toLuaToTable();
    }

    public static LuaTable GetBadgeLevelConfig()
    {
        return Rows(Config<BadgeLevelConfig>().configs);
    }

    /// <summary>The badge ids of each group, by group id.</summary>
    public static LuaTable GetBadgeGroup()
    {
        LuaTable groups = LuaTool.CreateLuaTable();
        foreach (IGrouping<uint, telnorix.proto.config.BadgeAttrConfig> group in Config<BadgeAttrConfig>().configs.Values.GroupBy(b => b.groupid))
            groups[group.Key] = group.Select(b => b.id).ToList().toLuaTable();
        return groups;
    }

    public static telnorix.proto.msg.MatchType GetOrginMatchType(telnorix.proto.msg.core.MatchType type)
    {
        return telnorix.proto.msg.core.conv.Converter.ToOrigin(type);
    }

    public static LuaTable GetCreditDataByScore(int score)
    {
        return LuaTool.ObjectToLuaTable(GameSystem.Instance.CreditConfig.GetCreditDataByScore(score));
    }

    /// <summary>The awards of the credit level; past the last level with awards, that level's.</summary>
    public static LuaTable GetCreditAwardDataByLevel(int level)
    {
        CreditConfig credit = GameSystem.Instance.CreditConfig;
        uint index = (uint)level > credit.CreditAwardDataLastIndex ? credit.CreditAwardDataLastIndex : (uint)level;
        return LuaTool.ObjectToLuaTable(credit.GettCreditDataByIndex(index));
    }

    public static LuaTable GetCreditAddDataByIndex(uint index)
    {
        return LuaTool.ObjectToLuaTable(GameSystem.Instance.CreditConfig.GetCreditAddDataByIndex(index));
    }
    #endregion

    #region watching, activities, cups and drills
    /// <summary>Leaves the match being watched: the platform is told (MatchMsgCenter).</summary>
    public static void SendWatchGameExit()
    {
        MatchMsgCenter.SendWatchGameExit();
    }

    public static uint CheckSpecialActivityData()
    {
        return Config<SpecialActivityConfig>().CheckSpecialActivityData();
    }

    public static LuaTable GetSpecialActivityDataByID(uint id)
    {
        return LuaTool.ObjectToLuaTable(Config<SpecialActivityConfig>().GetSpecialActivityDataByID(id));
    }

    public static bool CheckSpecialActivityShow(uint id)
    {
        return Config<SpecialActivityConfig>().CheckSpecialActivityShow(id);
    }

    public static bool CheckSpecialActivityStart(uint id)
    {
        return Config<SpecialActivityConfig>().CheckSpecialActivityStart(id);
    }

    public static LuaTable GetSpecialActivityGoalData()
    {
        return Config<SpecialActivityConfig>().SpecialActivityGoalDatas.toLuaToTable();
    }

    public static LuaTable GetSpecialActivityConsumeData()
    {
        return Config<SpecialActivityConfig>().SpecialActivityConsumeDatas.toLuaToTable();
    }

    public static LuaTable GetSpecialActivityRankData()
    {
        return Config<SpecialActivityConfig>().SpecialActivityRankDatas.toLuaToTable();
    }

    private static readonly Dictionary<uint, uint> returnTasks = new Dictionary<uint, uint>();

    /// <summary>The returning player's tasks: each task's state by task id.</summary>
    public static LuaTable GetReturnTaskItem()
    {
        return returnTasks.toLuaTable();
    }

    public static void SetReturnTaskItem(uint taskId, uint state)
    {
        returnTasks[taskId] = state;
    }

    public static LuaTable GetReturnBackActivityConfig()
    {
        return GameSystem.Instance.returnBackConfig.GetReturnBackActivityConfig();
    }

    public static LuaTable GetFashionItemByID(uint id)
    {
        return LuaTool.ObjectToLuaTable(Config<FashionConfig>().GetConfig(id));
    }

    public static LuaTable GetGradeCupMatch()
    {
        return LuaTool.ObjectToLuaTable(Config<GradeCupConfig>().GetGradeCupMatch());
    }

    public static LuaTable GetGradeCupGradeByID(uint id)
    {
        return LuaTool.ObjectToLuaTable(Config<GradeCupConfig>().GetGradeCupGrade(id));
    }

    /// <summary>The cup level that a player's grade plays in.</summary>
    public static LuaTable GetGradeCupGrade(uint grade)
    {
        return GetGradeCupGradeByID(GetGradeCupFitGradeID(grade));
    }

    public static uint GetGradeCupFitGradeID(uint grade)
    {
        return Config<GradeCupConfig>().GetCradeCupFitGradeID(grade);
    }

    public static LuaTable GetGradeCupGradeDic()
    {
        return Config<GradeCupConfig>().GetGradeCupDic().toLuaToTable();
    }

    public static LuaTable GetGradeCupBetDic()
    {
        return Config<GradeCupConfig>().GetGradeCupBetDic().toLuaToTable();
    }

    /// <summary>Asks the platform server for the flash sale store (an empty request).</summary>
    public static void GetFlashSaleStoreInfo()
    {
        SendFromLua(Net.m_platConn, (uint)MsgID.GetFlashSaleStoreInfoReqID, new LuaStringBuffer(new byte[0]));
    }

    /// <summary>The classes the drill adds, as amounts by class.</summary>
    public static LuaTable GetDrillAddClass(uint drillId)
    {
        TableRow drill = Config<DrillConfig>().GetConfig(drillId);
        return drill == null ? null : ParseAttrTable(drill["add_class"]);
    }

    /// <summary>The most of each class the drill can reach, by class.</summary>
    public static LuaTable GetDrillClassMax(uint drillId)
    {
        TableRow drill = Config<DrillConfig>().GetConfig(drillId);
        return drill == null ? null : ParseAttrTable(drill["class_max"]);
    }

    public static LuaTable GetVoteExtend(uint channel, uint opId)
    {
        return LuaTool.ObjectToLuaTable(Config<VoteActivityConfig>().GetVoteExtend(channel, opId));
    }

    public static LuaTable GetWheelSelectionData(LeagueType league)
    {
        return LuaTool.ObjectToLuaTable(Config<WheelSelectionConfig>().GetWheelSelectionData(league));
    }

    public static LuaTable GetTrialStoreConfig()
    {
        return Rows(Config<TrialStoreConfig>().configs);
    }
    #endregion

    #region recording and live
    public static bool StartRecording()
    {
        return ReplayManager.Instance != null && ReplayManager.Instance.StartRecording();
    }

    public static bool StopRecording()
    {
        return ReplayManager.Instance != null && ReplayManager.Instance.StopRecording();
    }

    public static void EnterLive()
    {
        LiveBroadcast.Enter();
    }

    public static bool IsLive()
    {
        return LiveBroadcast.IsLive;
    }

    public static void SetDanmakuEnabled(bool enabled)
    {
        LiveBroadcast.DanmakuEnabled = enabled;
    }
    #endregion

    #region player recall
    private static HaulBackCtrl HaulBack
    {
        get { return Singleton<MainPlayer>.Instance.haulBackCtrl; }
    }

    public static LuaTable GetHaulbackInfoTable()
    {
        return HaulBack.GetHaulbackInfoTable();
    }

    public static int GetHaulbackCur()
    {
        return HaulBack.GetHaulbackCur();
    }

    public static void AddInUnbinds(string accId, int time)
    {
        HaulBack.AddInUnbinds(accId, time);
    }

    public static void RemoveUnbinds(string accId)
    {
        HaulBack.RemoveUnbinds(accId);
    }

    public static LuaTable GetInUnbinds()
    {
        return HaulBack.GetInUnbinds();
    }

    public static LuaTable GetMasterInfo()
    {
        return HaulBack.GetMasterInfo();
    }

    /// <summary>The inviter's code the player entered.</summary>
    public static void SetCode(string code)
    {
        HaulBack.SetCode(code);
    }

    public static string GetCode()
    {
        return HaulBack.bindCode;
    }

    /// <summary>The player's own invite code.</summary>
    public static string GetMyCode()
    {
        return HaulBack.invite_code;
    }

    public static LuaTable GetMyTaskInfoTable()
    {
        return HaulBack.GetMyTaskInfoTable();
    }

    /// <summary>Adds (or, with add false, removes) the named function run after each task update.</summary>
    public static void SetTaskHandlerAction(LuaFunction func, string name, bool add)
    {
        if (add) HaulBack.updateLuaInfo[name] = () => func.Call();
        else HaulBack.updateLuaInfo.Remove(name);
    }

    public static void SetBindedHandlerAction(LuaFunction func, bool add)
    {
        HaulBack.updateLuaMasterInfo = add ? () => func.Call() : (Action)null;
    }

    public static void SetUnbindersTimeOutAction(LuaFunction func, bool add)
    {
        HaulBack.timeOutAction = add ? () => func.Call() : (Action)null;
    }

    public static void SetUpdateChildren(LuaFunction func, bool add)
    {
        HaulBack.updateChildren = add ? () => func.Call() : (Action)null;
    }

    public static LuaTable GetMyChildrenTaskTable()
    {
        return HaulBack.GetMyChildrenTaskTable();
    }

    public static void SetMyChildrenTaskByTaskId(string accId, int taskId)
    {
        HaulBack.SetMyChildrenTaskByTaskId(accId, taskId);
    }
    #endregion
}
