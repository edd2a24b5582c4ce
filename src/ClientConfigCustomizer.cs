/*
 * Registers every config table with the config manager under a load group, gives the manager a way
 * to load files and run coroutines, and once loading finishes copies shared values from
 * CommonConfig into GlobalConst and CoreConst. The manager calls RegisterConfigs first, which also
 * stores the manager in mMgr for the later OnComplete step. Each file request goes through
 * LoadAsset, which fetches a TextAsset from the loader helper's config path. GetMD5 then hashes
 * the raw bytes, so every returned text or byte array comes paired with its lowercase hex MD5.
 * Clear empties the loader helper's config cache.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Loader;
using UnityEngine;
using UnityEngine.U2D;
using System.Security.Cryptography;

/// <summary>
/// Acts as both the manager's customizer (registration, coroutines, completion) and its file
/// loader, so one instance serves both roles.
/// </summary>
public class ClientConfigCustomizer : ConfigManager.ICustomizer, ConfigBase.IConfigLoader
{
    /// <summary>
    /// Set only in RegisterConfigs and read in OnComplete, so registration has to happen before
    /// completion or OnComplete dereferences null.
    /// </summary>
    private ConfigManager mMgr;

    #region IConfigCustomizer Implementation
    void ConfigManager.ICustomizer.RegisterConfigs(ConfigManager mgr)
    {
        // The Pre group registered below includes CommonConfig, which OnComplete reads, so that
        // table must stay registered for the constants to be filled.
        this.mMgr = mgr;

        // EnumConfigGroup.Pre
        mgr.RegisterConfig<CommonConfig>(EnumConfigGroup.Pre);
        mgr.RegisterConfig<ConstStringConfig>(EnumConfigGroup.Pre);
        mgr.RegisterConfig<MsgCouplingConfig>(EnumConfigGroup.Pre);
        mgr.RegisterConfig<AnnouncementConfig>(EnumConfigGroup.Pre);
        mgr.RegisterConfig<PlatformPrivilegeConfig>(EnumConfigGroup.Pre);
        mgr.RegisterConfig<AreaOfCConfig>(EnumConfigGroup.Pre);
        mgr.RegisterConfig<ScreenFixConfig>(EnumConfigGroup.Pre);

        // EnumConfigGroup.Common
        mgr.RegisterConfig<QualifyingNewerConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<FashionExclusiveConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<RoleShapeConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<NPCDataConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<AttrNameConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<SkillConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<PractiseConfig> (EnumConfigGroup.Common);
        mgr.RegisterConfig<FashionConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<GameModeConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<BaseDataConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<CareerConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<MaskWordConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<AppStoreCmtConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<RoleShopConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<VoteActivityConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<GradeCupConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<DrillConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<ReturnBackConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<RoleExchangeConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<PromotionConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<FineOperatingConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<ResouceTipsConfig>(EnumConfigGroup.Common);



        // EnumConfigGroup.Hall
        mgr.RegisterConfig<ActivityConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<SkillUpConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<PushConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<RoleLevelConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<TalentConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<VipPrivilegeConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<TeamLevelConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<TaskDataConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<StoreGoodsConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<LoginPushPopConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<RankConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<NewComerSignConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<BadgeAttrConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<BadgeSlotConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<BadgeRecommendConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<GoodsConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<GoodsComposeNewConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<FashionShopConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<FashionMakerConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<GoalShowConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<SceneInfoConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<AwardPackDataConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<BaseDataBuyConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<FunctionConditionConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<GuideConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<LadderConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<LotteryConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<TrialConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<SignConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<QualifyingNewConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<PracticePveConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<BuffOutFightConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<BGMConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<EntertainmentCConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<CorpsIconInfoConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<CorpsDataConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<RoleTaskConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<RoleGradeConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<ExperienceRoleConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<FirstBoxWinConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<ShareActivityConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<HeadIconConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<PlayerIconConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<FreeLimitTimeConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<CreditConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<MatchEffectConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<SpecialActivityConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<TitleItemConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<RanksConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<LimitTimeBoxConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<DiscountConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<MonthCardConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<IntimacyScoreConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<TrialStoreConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<SnatchTreasureConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<SkillSlotConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<BadgeLevelConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<FriendInviteAwardsDataConfig>(EnumConfigGroup.Hall);
        mgr.RegisterConfig<GameRemindConfig>(EnumConfigGroup.Hall);


        // EnumConfigGroup.Match
        mgr.RegisterConfig<SceneConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<PhRegainConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<AttrDataConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<PractiseStepConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<AIConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<StealConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<SpecialActionConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<MatchSoundConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<ArticleStrengthConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<ReboundAttrConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<BodyInfoListConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<DebugConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<FightingCapacityConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<GameMatchConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<HedgingConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<MatchAchievementConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<MatchPointsConfig>(EnumConfigGroup.Match);
        // ShootSolutionManager and AnimationSampleManager go through the same generic registration
        // as the tables around them, so they are handled with the Match group too.
        mgr.RegisterConfig<ShootSolutionManager>(EnumConfigGroup.Match);
        mgr.RegisterConfig<AnimationSampleManager>(EnumConfigGroup.Match);
        mgr.RegisterConfig<KeySettingConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<MassBallRefreshConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<AnimationBlendConfig>(EnumConfigGroup.Match);
        mgr.RegisterConfig<SceneDynamicADConfig>(EnumConfigGroup.Match);

        // These five take the Common group argument even though they sit after the Match block;
        // the argument decides the group, not where the call stands in this method.
        mgr.RegisterConfig<MatchCustomMsgConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<RoleAudioMsgConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<ChampionshipsMsgConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<WheelSelectionConfig>(EnumConfigGroup.Common);
        mgr.RegisterConfig<HonorConfig>(EnumConfigGroup.Common);


        // EnumConfigGroup.Action
        mgr.RegisterConfig<ShareConfig>(EnumConfigGroup.Action);


    }

    /// <summary>
    /// Forwards routines to EngineFramework.Instance, because this class is not a MonoBehaviour and
    /// has nothing of its own to run coroutines on.
    /// </summary>
    void ConfigManager.ICustomizer.StartCoroutine(IEnumerator routine)
    {
        EngineFramework.Instance.StartCoroutine(routine);
    }

    /// <summary>
    /// Copies settings out of CommonConfig into static constants, so code elsewhere reads
    /// GlobalConst and CoreConst rather than querying the table.
    /// </summary>
    void ConfigManager.ICustomizer.OnComplete()
    {
        // 设置常量
        var configCommon = mMgr.GetConfig<CommonConfig>();
        GlobalConst.DIAMOND_ID = configCommon.GetUInt("gDiamondGoodsID");
        GlobalConst.GOLD_ID = configCommon.GetUInt("gGoldGoodsID");
        GlobalConst.HONOR_ID = configCommon.GetUInt("gHonorGoodsID");
        GlobalConst.HP_ID = configCommon.GetUInt("gHpGoodsID");
        GlobalConst.TEAM_EXP_ID = configCommon.GetUInt("gTeamExpGoodsID");
        GlobalConst.ROLE_EXP_ID = configCommon.GetUInt("gRoleExpGoodsID");
        GlobalConst.PRESTIGE_ID = configCommon.GetUInt("gPrestigeGoodsID");
        GlobalConst.REPUTATION_ID = configCommon.GetUInt("gReputationID");
        // Keys gQualityColor1 through gQualityColor5 fill QUALITY_COLOR[0] through [4]; the loop
        // runs one-based to match the key names and writes at i - 1.
        for (int i = 1; i <= 5; i++)
        {
            // Each value has the form r,g,b; for example "1,0.5,0" gives Color(1, 0.5, 0) with
            // alpha 1 from the three-argument constructor. Any component that float.TryParse
            // cannot read stays 0.
            string[] value = configCommon.GetString("gQualityColor" + i).Split(',');
            float r, g, b;
            float.TryParse(value[0], out r);
            float.TryParse(value[1], out g);
            float.TryParse(value[2], out b);
            GlobalConst.QUALITY_COLOR[i - 1] = new Color(r, g, b);
        }

        // These flags are true only when the stored number is exactly 1; 0, 2 or any other value
        // gives false.
        GlobalConst.IS_GUIDE = configCommon.GetUInt("gEnableGuide") == 1;
        GlobalConst.IS_DEBUG_START_GUIDE = configCommon.GetUInt("gEnableDebugStartGuide") == 1;
        // Kept as the raw number instead of being compared to 1 like the neighbouring flags.
        GlobalConst.IS_FASHION_OPEN = configCommon.GetUInt("gFashionOpen");
        GlobalConst.IS_ENABLE_TALKING_DATA = configCommon.GetUInt("gEnableTalkingData") == 1;

        // Expects two unsigned integers joined by '&': "12&20" sets CHALLENGE_OPEN to 12 and
        // CHALLENGE_CLOSE to 20. uint.Parse throws on any part that is not a plain unsigned
        // number.
        string[] timeArray = configCommon.GetString("gChallengePVPOpenTime2").Split('&');
        GlobalConst.CHALLENGE_OPEN = uint.Parse(timeArray[0]);
        GlobalConst.CHALLENGE_CLOSE = uint.Parse(timeArray[1]);
        GlobalConst.QUALIFYING_TIMES = configCommon.GetUInt("gQualifyingTimes");
        GlobalConst.GShOOTSEQUENCE = configCommon.GetString("gShootSequence");
        GlobalConst.GPRACRICECD = configCommon.GetUInt("gPracticeCD");

        GlobalConst.MAX_QUALITY_NUM = configCommon.GetUInt("gMaxQualityNum");

        GlobalConst.PVP_VALID_LATENCY = configCommon.GetUInt("gPVPValidLatency");

        CoreConst.ALL_HEDGING_ID = configCommon.GetUInt("gAllHedgingID");

        GlobalConst.SHOOTCARD_DIAMOND = configCommon.GetString("gShootCardDiamond");

        // Read with GetNumber rather than GetUInt, unlike the integer settings above.
        CoreConst.MATCHED_KEY_BLOCK_RATE_ADJUST = configCommon.GetNumber("gBlockRateAdjust_KeyMatched");
    }
    #endregion

    #region IConfigLoader Implementation
    /// <summary>
    /// Returns the file text as Key and its MD5 as Value. The hash is taken over the raw bytes, so
    /// LoadText and LoadBytes give the same hash for the same file.
    /// </summary>
    KeyValuePair<string, string> ConfigBase.IConfigLoader.LoadText(string file)
    {
        TextAsset textAsset = LoadAsset(file);
        string md5 = GetMD5(textAsset);
        return new KeyValuePair<string, string>(textAsset.text, md5);
    }

    /// <summary>
    /// Same lookup and hash as LoadText, but Key holds the raw byte array instead of the decoded
    /// text.
    /// </summary>
    KeyValuePair<byte[], string> ConfigBase.IConfigLoader.LoadBytes(string file)
    {
        TextAsset textAsset = LoadAsset(file);
        string md5 = GetMD5(textAsset);
        return new KeyValuePair<byte[], string>(textAsset.bytes, md5);
    }

    /// <summary>
    /// Drops the loader helper's cached config assets; this is the same call the debug G key makes.
    /// </summary>
    void ConfigBase.IConfigLoader.Clear()
    {
        Loader.Singleton<CLoaderHelper>.Instance.ClearConfigCache();
    }

    /// <summary>
    /// Hashes the asset's bytes and writes each hash byte as two lowercase hex digits. For example,
    /// 0x0A becomes "0a", so the 16-byte MD5 becomes a 32-character string.
    /// </summary>
    private static string GetMD5(TextAsset asset)
    {
        byte[] hash;
        using (MD5 md5 = MD5.Create())
            hash = md5.ComputeHash(asset.bytes);
        var sb = new StringBuilder();
        for (int i = 0; i < hash.Length; i++)
            sb.Append(hash[i].ToString("x2"));
        return sb.ToString();
    }

    /// <summary>
    /// Looks up the file under the loader helper's config path, which is lowercased first; the file
    /// name itself is passed through unchanged.
    /// </summary>
    private TextAsset LoadAsset(string file)
    {
        string path = Loader.Singleton<CLoaderHelper>.Instance.ConfigPath.ToLower();
        TextAsset asset = Loader.Singleton<CLoaderHelper>.Instance.LoadAsset<TextAsset>(path, file);
        // A missing asset is only logged, and null is still returned to the caller.
        if (asset == null)
        {
            Debug.LogErrorFormat("file is not exist:{0}", file);
        }
        return asset;
    }
    #endregion
}
