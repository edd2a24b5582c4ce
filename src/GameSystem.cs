/*
 * The program's root component. The version update of the start screen (VersionUpdate) puts it
 * on a GameObject once the update is over; Awake creates the engine
 * framework that runs coroutines, the config manager (the Pre tables parsed at once, the other
 * groups queued to parse over the next frames), the quality level, the audio manager, the Lua state
 * with every wrapper bound, the network manager and the client (with the UI root), and Update ticks
 * the game manager's event queue and the audio manager every frame. The config properties hand out
 * the tables the config manager loaded.
 */
using Loader;
using UnityEngine;

public class GameSystem : MonoBehaviour
{
    public static GameSystem Instance;

    public EngineFramework mEngineFramework;
    public NetworkManager mNetworkManager;
    public LuaScriptMgr mLuaScriptMgr;
    public ConfigManager mConfigManager;
    public Client mClient;

    /// <summary>Server time in seconds, as the last heartbeat told it.</summary>
    public static double mTime;
    /// <summary>The app is in the background, since the server time AppPauseTime.</summary>
    public bool appPaused;
    public static double AppPauseTime;

    public CommonConfig CommonConfig { get { return mConfigManager.GetConfig<CommonConfig>(); } }
    public ConstStringConfig ConstStringConfigData { get { return mConfigManager.GetConfig<ConstStringConfig>(); } }
    public MsgCouplingConfig MsgCouplingConfig { get { return mConfigManager.GetConfig<MsgCouplingConfig>(); } }
    public PlatformPrivilegeConfig PlatformPrivilegeConfig { get { return mConfigManager.GetConfig<PlatformPrivilegeConfig>(); } }
    public AreaOfCConfig AreaOfCConfig { get { return mConfigManager.GetConfig<AreaOfCConfig>(); } }
    public QualifyingNewerConfig qualifyingNewerConfig { get { return mConfigManager.GetConfig<QualifyingNewerConfig>(); } }
    public FashionExclusiveConfig fashionExclusiveConfig { get { return mConfigManager.GetConfig<FashionExclusiveConfig>(); } }
    public RoleShapeConfig RoleShapeConfig { get { return mConfigManager.GetConfig<RoleShapeConfig>(); } }
    public NPCDataConfig NPCConfigData { get { return mConfigManager.GetConfig<NPCDataConfig>(); } }
    public SkillConfig SkillConfig { get { return mConfigManager.GetConfig<SkillConfig>(); } }
    public PractiseConfig PractiseConfig { get { return mConfigManager.GetConfig<PractiseConfig>(); } }
    public GameModeConfig GameModeConfig { get { return mConfigManager.GetConfig<GameModeConfig>(); } }
    public BaseDataConfig RoleBaseConfigData2 { get { return mConfigManager.GetConfig<BaseDataConfig>(); } }
    public AppStoreCmtConfig AppStoreCmtConfig { get { return mConfigManager.GetConfig<AppStoreCmtConfig>(); } }
    public ReturnBackConfig returnBackConfig { get { return mConfigManager.GetConfig<ReturnBackConfig>(); } }
    public PushConfig pushConfig { get { return mConfigManager.GetConfig<PushConfig>(); } }
    public VipPrivilegeConfig VipPrivilegeConfig { get { return mConfigManager.GetConfig<VipPrivilegeConfig>(); } }
    public GoodsConfig GoodsConfigData { get { return mConfigManager.GetConfig<GoodsConfig>(); } }
    public GoalShowConfig goalShowConfig { get { return mConfigManager.GetConfig<GoalShowConfig>(); } }
    public AwardPackDataConfig AwardPackConfigData { get { return mConfigManager.GetConfig<AwardPackDataConfig>(); } }
    public FirstBoxWinConfig FirstBoxWinConfig { get { return mConfigManager.GetConfig<FirstBoxWinConfig>(); } }
    public CreditConfig CreditConfig { get { return mConfigManager.GetConfig<CreditConfig>(); } }
    public MatchEffectConfig MatchEffectConfig { get { return mConfigManager.GetConfig<MatchEffectConfig>(); } }
    public SceneConfig SceneConfig { get { return mConfigManager.GetConfig<SceneConfig>(); } }
    public MatchSoundConfig matchSoundConfig { get { return mConfigManager.GetConfig<MatchSoundConfig>(); } }
    public MatchPointsConfig MatchPointsConfig { get { return mConfigManager.GetConfig<MatchPointsConfig>(); } }
    public ShootSolutionManager shootSolutionManager { get { return mConfigManager.GetConfig<ShootSolutionManager>(); } }
    public SceneDynamicADConfig SceneDynamicADConfig { get { return mConfigManager.GetConfig<SceneDynamicADConfig>(); } }
    public MatchCustomMsgConfig matchCustomMsgConfig { get { return mConfigManager.GetConfig<MatchCustomMsgConfig>(); } }
    public RoleAudioMsgConfig roleAudioMsgConfig { get { return mConfigManager.GetConfig<RoleAudioMsgConfig>(); } }
    public ShareConfig ShareConfig { get { return mConfigManager.GetConfig<ShareConfig>(); } }

    void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
        mEngineFramework = EngineFramework.Instance;
        ClientConfigCustomizer customizer = new ClientConfigCustomizer();
        mConfigManager = ConfigManager.Instance;
        mConfigManager.Init(customizer, customizer);
        mConfigManager.ParseGroupSync(EnumConfigGroup.Pre);
        mConfigManager.QueueParseGroupAsync(EnumConfigGroup.Common);
        mConfigManager.QueueParseGroupAsync(EnumConfigGroup.Hall);
        mConfigManager.QueueParseGroupAsync(EnumConfigGroup.Match);
        mConfigManager.QueueParseGroupAsync(EnumConfigGroup.Action);
        QualityManager.FPS();
        Singleton<AudioManager>.Instance.Init();
        InitLua();
        mNetworkManager = new NetworkManager();
        Debugger.Instance = new DebuggerEx();
        mClient = new Client();
        JPushSDKManager.Instance.InitJpush();
        Singleton<SDKManager.SDKUpdateManager>.Instance.Init();
        Singleton<SDKManager.SDKFriendsManager>.Instance.Init();
        Singleton<SDKManager.PaymentManager>.Instance.RegisterPay();
        new GameObject("CrashReportManager", typeof(CrashReportManager));
        Singleton<LimitLogin>.Instance.Init();
        Debug.Log("GameSystem started");
    }

    /// <summary>Creates the Lua state and binds every wrapper to it.</summary>
    public void InitLua()
    {
        mLuaScriptMgr = new LuaScriptMgr();
        LuaBinder.Bind(mLuaScriptMgr.lua.L);
    }

    void Update()
    {
        GameManager.Instance.Update(Time.deltaTime);
        mNetworkManager.Update(Time.deltaTime);
        mClient.Update(Time.deltaTime);
        Singleton<AudioManager>.Instance.Update();
        Singleton<LimitLogin>.Instance.OnUpdate();
    }

    void LateUpdate()
    {
        mClient.LateUpdate(Time.deltaTime);
    }

    void OnApplicationPause(bool pause)
    {
        appPaused = pause;
        if (pause) AppPauseTime = mTime;
        Singleton<NetworkProfiler>.Instance.OnApplicationPause(pause);
    }

    void OnApplicationQuit()
    {
        Singleton<NetworkProfiler>.Instance.Destroy();
        Singleton<LimitLogin>.Instance.OnApplicationQuit();
    }
}
