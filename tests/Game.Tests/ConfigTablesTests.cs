// One test per config table: its shipped table is parsed at start, a lookup finds the shipped
// row, an unknown key gets what the table's code answers, and the row commented out with "#" in
// the switch column (each shipped table has one) is dropped.
using System;
using System.Collections.Generic;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;

/// <summary>
/// xUnit makes a new instance for each test, so this constructor runs before every test. Tests read
/// shared singletons, ConfigManager.Instance and GameSystem.Instance, rather than building their
/// own tables, except where Reparsed makes a private copy.
/// </summary>
public class ConfigTablesTests : EngineTest
{
    public ConfigTablesTests()
    {
        ConfigManager.Instance.Destroy();
        Boot();
        // Loading may take several frames, so frames are pumped one at a time until no config file
        // is pending. The cap of 100 stops the wait from hanging. If a file is still pending after
        // 100 frames, the tests go on and fail on the rows they cannot find.
        for (int i = 0; i < 100 && ConfigManager.Instance.pendingFileCount > 0; i++) Frames(1);
    }

    /// <summary>
    /// Shorthand for the loaded table of type T, taken from the same ConfigManager instance the
    /// constructor waited on.
    /// </summary>
    private static T Cfg<T>() where T : ConfigBase
    {
        return ConfigManager.Instance.GetConfig<T>();
    }

    /// <summary>
    /// Each row is a config type, a key the shipped table holds, and a key whose row the table
    /// comments out. A fourth item, when present, names the lookup to use. Rows with three items
    /// leave the theory's optional lookup parameter at its default, GetConfig.
    /// </summary>
    public static IEnumerable<object[]> KeyedTables()
    {
        // config type, key of the shipped row, key of the row commented out
        yield return new object[] { typeof(RoleShapeConfig), 1u, 1001u };
        yield return new object[] { typeof(NPCDataConfig), 1u, 1001u };
        yield return new object[] { typeof(AttrNameConfig), 1u, 1001u };
        yield return new object[] { typeof(SkillConfig), 1u, 1001u };
        yield return new object[] { typeof(PractiseConfig), 1u, 1001u };
        // Keys differ per table because they follow each table's own shipped rows. FashionConfig,
        // for example, has no row 1 to test.
        yield return new object[] { typeof(FashionConfig), 1001u, 2001u };
        yield return new object[] { typeof(BaseDataConfig), 1u, 1001u };
        yield return new object[] { typeof(CareerConfig), 1u, 1001u };
        yield return new object[] { typeof(DrillConfig), 1u, 1001u };
        yield return new object[] { typeof(PromotionConfig), 1u, 1001u };
        // For this table the shipped row has key 0, so 0 must be found while 1000 must not.
        yield return new object[] { typeof(QualifyingNewerConfig), 0u, 1000u };
        yield return new object[] { typeof(ActivityConfig), 1u, 1001u };
        yield return new object[] { typeof(SkillUpConfig), 1u, 1001u };
        yield return new object[] { typeof(PushConfig), 1u, 1001u };
        yield return new object[] { typeof(RoleLevelConfig), 1u, 1001u };
        yield return new object[] { typeof(TalentConfig), 1u, 1001u };
        yield return new object[] { typeof(VipPrivilegeConfig), 1u, 1001u };
        yield return new object[] { typeof(TeamLevelConfig), 1u, 1001u };
        yield return new object[] { typeof(TaskDataConfig), 1u, 1001u };
        yield return new object[] { typeof(StoreGoodsConfig), 1u, 1001u };
        yield return new object[] { typeof(RankConfig), 1u, 1001u };
        yield return new object[] { typeof(NewComerSignConfig), 1u, 1001u };
        yield return new object[] { typeof(BadgeAttrConfig), 1u, 1001u };
        yield return new object[] { typeof(BadgeSlotConfig), 1u, 1001u };
        yield return new object[] { typeof(GoodsConfig), 1001u, 1002u };
        yield return new object[] { typeof(FashionShopConfig), 2002u, 3001u };
        yield return new object[] { typeof(GoalShowConfig), 1u, 1001u };
        yield return new object[] { typeof(AwardPackDataConfig), 2u, 1001u };
        yield return new object[] { typeof(BaseDataBuyConfig), 1u, 1001u };
        yield return new object[] { typeof(LadderConfig), 1u, 1001u };
        yield return new object[] { typeof(LotteryConfig), 1u, 1001u };
        yield return new object[] { typeof(TrialConfig), 1u, 1001u };
        yield return new object[] { typeof(QualifyingNewConfig), 0u, 1000u };
        yield return new object[] { typeof(PracticePveConfig), 1u, 1001u };
        yield return new object[] { typeof(TitleItemConfig), 1u, 1001u };
        yield return new object[] { typeof(DiscountConfig), 1u, 1001u };
        yield return new object[] { typeof(MonthCardConfig), 1u, 1001u };
        yield return new object[] { typeof(IntimacyScoreConfig), 1u, 1001u };
        yield return new object[] { typeof(TrialStoreConfig), 1u, 1001u };
        yield return new object[] { typeof(SceneConfig), 1u, 1001u };
        yield return new object[] { typeof(BadgeRecommendConfig), 1u, 1001u };
        yield return new object[] { typeof(ExperienceRoleConfig), 1u, 1001u };
        yield return new object[] { typeof(RoleTaskConfig), 1u, 1001u };
        // From here on, the fourth item names a lookup other than GetConfig. Row tries it first as
        // a method taking a uint and otherwise as a dictionary field.
        yield return new object[] { typeof(FineOperatingConfig), 1u, 1001u, "GetFineOperatingStoreConfigById" };
        yield return new object[] { typeof(ResouceTipsConfig), 1u, 1001u, "GetResourceTipsConfigByID" };
        yield return new object[] { typeof(SceneInfoConfig), 1u, 1001u, "GetSceneByID" };
        yield return new object[] { typeof(ScreenFixConfig), 1u, 1001u, "GetFixInfoByID" };
        yield return new object[] { typeof(HeadIconConfig), 1u, 1001u, "GetGetChallengeIconByID" };
        // If LimitTimeBoxConfig has no boxInfo method taking a uint, Row reads a boxInfo field and
        // treats it as a dictionary keyed by the row id.
        yield return new object[] { typeof(LimitTimeBoxConfig), 1u, 1001u, "boxInfo" };
        // These 20 types all use keys 1 and 1001 with the default GetConfig lookup, so they are
        // added in one loop instead of one line each.
        foreach (Type match in new[] { typeof(PhRegainConfig), typeof(AttrDataConfig), typeof(PractiseStepConfig), typeof(AIConfig),
            typeof(StealConfig), typeof(SpecialActionConfig), typeof(ArticleStrengthConfig),
            typeof(ReboundAttrConfig), typeof(BodyInfoListConfig), typeof(DebugConfig), typeof(FightingCapacityConfig),
            typeof(GameMatchConfig), typeof(HedgingConfig), typeof(MatchPointsConfig),
            typeof(ShootSolutionManager), typeof(AnimationSampleManager), typeof(KeySettingConfig), typeof(MassBallRefreshConfig),
            typeof(AnimationBlendConfig), typeof(HonorConfig) })
            yield return new object[] { match, 1u, 1001u };
    }

    /// <summary>
    /// Every KeyedTables row becomes its own test case, so one table failing does not hide the
    /// others.
    /// </summary>
    [Theory]
    [MemberData(nameof(KeyedTables))]
    public void KeyedTableFindsItsRowAndDropsTheCommentedOne(Type type, uint key, uint commented, string lookup = "GetConfig")
    {
        // The instance checked is the one loaded at boot, not a fresh parse, so this also covers
        // the loading the constructor waited for.
        ConfigBase config = ConfigManager.Instance.GetConfigByType(type);
        Assert.NotNull(Row(config, lookup, key));
        Assert.Null(Row(config, lookup, commented));
        // 99999 stands for a key the table does not have. The lookup must give null for it, just
        // as for the commented-out row.
        Assert.Null(Row(config, lookup, 99999u));
    }

    /// <summary>The table's row of the key through its lookup: a method taking the key, or a dictionary by key.</summary>
    private static object Row(ConfigBase config, string lookup, uint key)
    {
        // GetMethod matches the parameter type exactly, so a lookup taking int instead of uint is
        // not found here and the field path is tried. If neither exists, GetField gives null and
        // the test fails with an exception.
        System.Reflection.MethodInfo method = config.GetType().GetMethod(lookup, new[] { typeof(uint) });
        // The key is boxed into the argument array. The method's own answer is returned, which the
        // tests expect to be null for a missing row.
        if (method != null) return method.Invoke(config, new object[] { key });
        // The field is read through the non-generic IDictionary so any key and value types work. A
        // Dictionary keyed by another type than uint would report the boxed uint key as absent.
        System.Collections.IDictionary rows = (System.Collections.IDictionary)config.GetType().GetField(lookup).GetValue(config);
        // Checking Contains first gives null for a missing key instead of a lookup exception.
        return rows.Contains(key) ? rows[key] : null;
    }

    /// <summary>Hands out the shipped tables as edited.</summary>
    private class EditedLoader : ConfigBase.IConfigLoader
    {
        /// <summary>
        /// This is the loader of the booted config. Reading through it gives the same shipped text
        /// that config was parsed from.
        /// </summary>
        private readonly ConfigBase.IConfigLoader shipped;
        /// <summary>
        /// Applied to each whole text file before parsing; it gets the file's text and returns the
        /// text to parse.
        /// </summary>
        private readonly Func<string, string> edit;

        public EditedLoader(ConfigBase.IConfigLoader shipped, Func<string, string> edit)
        {
            this.shipped = shipped;
            this.edit = edit;
        }

        /// <summary>
        /// Only the Key of the shipped pair, the text, is kept and edited. The second item is
        /// replaced by "edited".
        /// </summary>
        public KeyValuePair<string, string> LoadText(string file) { return new KeyValuePair<string, string>(edit(shipped.LoadText(file).Key), "edited"); }
        /// <summary>
        /// Binary files pass through unchanged, so edits touch text tables only.
        /// </summary>
        public KeyValuePair<byte[], string> LoadBytes(string file) { return shipped.LoadBytes(file); }
        /// <summary>
        /// Clear does not reach the shipped loader, which the booted config still holds.
        /// </summary>
        public void Clear() { }
    }

    /// <summary>A new config of the type parsed from its shipped tables as edited; the errors logged meanwhile go to errors.</summary>
    private static ConfigBase Reparsed(Type type, Func<string, string> edit, List<string> errors)
    {
        // Activator needs a public parameterless constructor on the type. Working on a new
        // instance leaves the booted table as it was, so later tests still see the shipped data.
        ConfigBase config = (ConfigBase)Activator.CreateInstance(type);
        // Only the loader is swapped. The new config reads the same files as the booted one, but
        // through the edit.
        config.Loader = new EditedLoader(ConfigManager.Instance.GetConfigByType(type).Loader, edit);
        // Only messages logged as LogType.Error are collected. Warnings and plain logs do not fail
        // the tests that check errors.
        Application.LogCallback onLog = (message, stack, logType) => { if (logType == LogType.Error) errors.Add(message); };
        Application.logMessageReceived += onLog;
        // ParseNext is called until it returns false, so the whole table is parsed before the
        // config is returned. The finally unhooks the handler even if parsing throws, so later
        // logging never adds to this list.
        try { while (config.ParseNext()) { } }
        finally { Application.logMessageReceived -= onLog; }
        return config;
    }

    [Theory]
    [InlineData(typeof(AreaOfCConfig))]
    [InlineData(typeof(BGMConfig))]
    [InlineData(typeof(BadgeRecommendConfig))]
    [InlineData(typeof(BuffOutFightConfig))]
    [InlineData(typeof(ChampionshipsMsgConfig))]
    [InlineData(typeof(CorpsDataConfig))]
    [InlineData(typeof(CorpsIconInfoConfig))]
    [InlineData(typeof(FashionExclusiveConfig))]
    [InlineData(typeof(FineOperatingConfig))]
    [InlineData(typeof(FriendInviteAwardsDataConfig))]
    [InlineData(typeof(GameRemindConfig))]
    [InlineData(typeof(GoodsComposeNewConfig))]
    [InlineData(typeof(AppStoreCmtConfig))]
    [InlineData(typeof(ExperienceRoleConfig))]
    [InlineData(typeof(FirstBoxWinConfig))]
    [InlineData(typeof(GradeCupConfig))]
    [InlineData(typeof(RanksConfig))]
    [InlineData(typeof(ResouceTipsConfig))]
    [InlineData(typeof(ReturnBackConfig))]
    [InlineData(typeof(RoleShopConfig))]
    [InlineData(typeof(RoleTaskConfig))]
    [InlineData(typeof(SceneDynamicADConfig))]
    [InlineData(typeof(VoteActivityConfig))]
    public void DataRowsWiderThanTheHeaderAreReadWithoutError(Type type)
    {
        // One list gathers the errors of the whole parse. Assert.Empty then fails on the first
        // error any row logged.
        List<string> errors = new List<string>();
        // A trailing tab gives each data row one cell more than the header names.
        Reparsed(type, text =>
        {
            // rows is the index where the second line starts, so the header line is left as it
            // was. For "id\tname\r\n1\ta\r\n2\tb", IndexOf gives 7, rows is 9, and the result is
            // "id\tname\r\n1\ta\t\r\n2\tb\t".
            int rows = text.IndexOf("\r\n") + 2;
            // The last data row has no line break after it to replace, so its extra tab is
            // appended at the very end.
            return text.Substring(0, rows) + text.Substring(rows).Replace("\r\n", "\t\r\n") + "\t";
        }, errors);
        // Only the absence of logged errors is checked here. The rows' values are tested
        // elsewhere.
        Assert.Empty(errors);
    }

    [Fact]
    public void AnEmptyHeaderTitleKeepsTheLaterCellsUnderTheirOwnTitles()
    {
        // One error list is shared by the four reparses below, so the final Assert.Empty covers
        // all of them.
        List<string> errors = new List<string>();
        // An empty first column, in the header as in every row.
        Func<string, string> emptyColumn = text => "\t" + text.Replace("\r\n", "\r\n\t");
        // winAward must still be 2 and 3, the values the shipped table gives. This shows the cells
        // after the empty column still land under their own titles.
        Assert.Equal(new List<uint> { 2, 3 }, ((ChampionshipsMsgConfig)Reparsed(typeof(ChampionshipsMsgConfig), emptyColumn, errors)).chamMsg.winAward);
        Assert.NotNull(Row(Reparsed(typeof(FineOperatingConfig), emptyColumn, errors), "GetFineOperatingStoreConfigById", 1u));
        Assert.NotNull(Row(Reparsed(typeof(ResouceTipsConfig), emptyColumn, errors), "GetResourceTipsConfigByID", 1u));
        Assert.NotNull(Row(Reparsed(typeof(RoleTaskConfig), emptyColumn, errors), "GetConfig", 1u));
        Assert.Empty(errors);
    }

    [Fact]
    public void ATableEndingInALineBreakKeepsItsRowsAndAddsNoEmptyOne()
    {
        List<string> errors = new List<string>();
        // The edit only appends one more line break after the last row. A table that already ends
        // in one gets a blank line instead.
        Func<string, string> lineBreak = text => text + "\r\n";
        Assert.Equal(new List<uint> { 2, 3 }, ((ChampionshipsMsgConfig)Reparsed(typeof(ChampionshipsMsgConfig), lineBreak, errors)).chamMsg.winAward);
        // The test expects nothing under key 0 after the extra line break; these tables have no
        // shipped row 0 to find.
        Assert.Null(((FineOperatingConfig)Reparsed(typeof(FineOperatingConfig), lineBreak, errors)).GetFineOperatingStoreConfigById(0));
        Assert.Null(((FashionExclusiveConfig)Reparsed(typeof(FashionExclusiveConfig), lineBreak, errors)).GetFashionExclusiveCfg(0));
        // GameRemindConfig does have a shipped row 0. Its name must still read "Lunch match" after
        // the edit, so a blank row must not replace it.
        Assert.Equal("Lunch match", ((GameRemindConfig)Reparsed(typeof(GameRemindConfig), lineBreak, errors)).GetGameRemidByID(0).name);
        // The blank line must not be reported as an error either.
        Assert.Empty(errors);
    }

    [Fact]
    public void CommonSettingsReadAsTextNumbersAndFixedPointWithZeroForUnknownKeys()
    {
        // The four getters read one settings table, each giving a key's value in its own type.
        CommonConfig common = Cfg<CommonConfig>();
        Assert.Equal("12&20", common.GetString("gChallengePVPOpenTime2"));
        Assert.Equal(300u, common.GetUInt("gPVPValidLatency"));
        Assert.Equal(0.5f, common.GetFloat("gUIWaitDelay"));
        // The out form reports through its result whether the key gave a float and hands the value
        // back through fade.
        Assert.True(common.GetFloat("AudioVolumeFadeTime", out float fade));
        Assert.Equal(0.5f, fade);
        // Here the out form gives false. The test does not check what fade then holds.
        Assert.False(common.GetFloat("gLoadingBg", out fade));
        // raw is the stored integer of the fixed-point number, compared without any conversion to
        // float.
        Assert.Equal(1280, common.GetNumber("gBlockRateAdjust_KeyMatched").raw);
        // A commented-out key reads as the empty string, like a key that is not in the table.
        Assert.Equal("", common.GetString("gCommentedOut"));
        Assert.Equal(0u, common.GetUInt("nothing"));
        // An unknown key gives the fixed-point zero rather than throwing.
        Assert.Equal(IM.Number.zero, common.GetNumber("nothing"));
    }

    [Fact]
    public void ConstStringsAreFoundByKeyAndAnUnknownKeyShowsItself()
    {
        // A known key gives its text from the table.
        Assert.Equal("OK", CommonFunction.GetConstString("STR_OK"));
        // A commented-out or unknown key comes back as the key itself, so missing text shows its
        // own name on screen.
        Assert.Equal("STR_COMMENTED", CommonFunction.GetConstString("STR_COMMENTED"));
    }

    [Fact]
    public void ComboBonusIsTheRowOfTheMatchTypeWithTheMostCombosReached()
    {
        GameModeConfig modes = GameSystem.Instance.GameModeConfig;
        // With 2 combos no bonus row is reached yet, so the bonus is 0. At 4 the bonus is 0.1 and
        // at 9 it is 0.2, each the value of the highest row reached.
        Assert.Equal(0f, modes.GetComboBonus(MatchType.MT_ULTIMATE21, 2));
        Assert.Equal(0.1f, modes.GetComboBonus(MatchType.MT_ULTIMATE21, 4));
        Assert.Equal(0.2f, modes.GetComboBonus(MatchType.MT_ULTIMATE21, 9));
        // Each match type has its own rows, so 3 combos in MT_MASSBALL already give 0.3.
        Assert.Equal(0.3f, modes.GetComboBonus(MatchType.MT_MASSBALL, 3));
    }

    [Fact]
    public void RowsFillFieldsByColumnNameIncludingListsFixedPointAndEnums()
    {
        RoleBaseData role = GameSystem.Instance.RoleBaseConfigData2.GetConfigData(1);
        Assert.Equal("Jack", role.name);
        // position is an int here but a uint in the NPC table below; each table's field keeps its
        // own type.
        Assert.Equal(2, role.position);
        // Compared as the raw fixed-point integer, as in the common settings test.
        Assert.Equal(1536, role.talent_value.raw);
        Assert.Equal(new List<uint> { 1, 2, 3 }, role.training_slots);
        // The cell's number is cast to the BadgeCG enum, so 1 here means whichever member has the
        // value 1.
        Assert.Equal((BadgeCG)1, Cfg<BadgeSlotConfig>().GetConfig(1).category);
        Assert.Equal(0.5f, Cfg<BadgeSlotConfig>().GetConfig(1).layoutPosx);
        Assert.Equal(2u, GameSystem.Instance.NPCConfigData.GetConfigData(1).position);
        Assert.Equal(1u, GameSystem.Instance.PractiseConfig.GetConfig(1).is_activity);
        Assert.Equal("Jersey", GameSystem.Instance.GoodsConfigData.GetgoodsAttrConfig(1001).name);
        // The scene table is keyed by a string rather than a number. An unknown name gives null.
        Assert.Equal("scene_street", GameSystem.Instance.SceneConfig.GetConfig("street").icon);
        Assert.Null(GameSystem.Instance.SceneConfig.GetConfig("moon"));
    }

    [Fact]
    public void VipPrivilegeAlsoReadsTheRechargePackagesById()
    {
        // The dictionary indexer throws if row 1 is missing, so this line also asserts that the
        // row exists.
        Recharge recharge = GameSystem.Instance.VipPrivilegeConfig.recharges[1];
        Assert.Equal(60u, recharge.diamond);
        Assert.Equal("p2", recharge.GetPid());
        // The commented row is checked with ContainsKey, since its indexer would throw instead of
        // giving null.
        Assert.False(GameSystem.Instance.VipPrivilegeConfig.recharges.ContainsKey(1001));
    }

    [Fact]
    public void AwardPacksListTheirGoodsAndAnUnknownPackHasNone()
    {
        AwardPackDataConfig packs = GameSystem.Instance.AwardPackConfigData;
        List<telnorix.proto.config.AwardConfig> awards = packs.GetAwardPackDatasByID(1);
        // Each award is an id and a value taken from the same position: id 1 comes with 100, and
        // id 2 with 5.
        Assert.Equal(new[] { 1u, 2u }, awards.ConvertAll(a => a.award_id));
        Assert.Equal(new[] { 100u, 5u }, awards.ConvertAll(a => a.award_value));
        // An unknown pack gives an empty list, not null, so callers can iterate it directly.
        Assert.Empty(packs.GetAwardPackDatasByID(99));
    }

    [Fact]
    public void FunctionConditionsGatherEveryRowOfAFunction()
    {
        // The indexer throws if "shop" is missing, so this also asserts the row is there.
        FuncCondition shop = Cfg<FunctionConditionConfig>().configs["shop"];
        Assert.Equal("Reach level 5", shop.lockTip);
        // Types and params are parallel lists gathered from all of the function's rows: type 1
        // goes with "5", and type 2 with "1".
        Assert.Equal(new[] { (ConditionType)1, (ConditionType)2 }, shop.conditionTypes);
        Assert.Equal(new[] { "5", "1" }, shop.conditionParams);
        // A function whose rows are all commented out gets no entry at all.
        Assert.False(Cfg<FunctionConditionConfig>().configs.ContainsKey("shop_commented"));
    }

    [Fact]
    public void GuideModulesSplitTheirShowAndSkipConditions()
    {
        GuideModule module = Cfg<GuideConfig>().modules[1];
        Assert.Equal("UIHall", module.uiName);
        Assert.Equal(new[] { (ConditionType)1, (ConditionType)2 }, module.conditionTypes);
        Assert.Equal(new[] { "5", "1" }, module.conditionParams);
        // Skip conditions are kept apart from the show conditions; here only type 3.
        Assert.Equal(new[] { (ConditionType)3 }, module.skipConditions);
        Assert.False(Cfg<GuideConfig>().modules.ContainsKey(1001));
    }

    [Fact]
    public void SignAwardsKeepTheirDayOrder()
    {
        SignConfig sign = Cfg<SignConfig>();
        // Assert.Single also fails if there is more than one day sign. The commented row must
        // therefore be dropped for this to pass.
        Assert.Equal(2u, Assert.Single(sign.daySigns).vip_level);
        Assert.Equal(5u, Assert.Single(sign.monthSigns).sign_times);
    }

    [Fact]
    public void AnnouncementOpenItemIsTheFirstOpenOne()
    {
        AnnouncementItem item = Cfg<AnnouncementConfig>().GetOpenItem();
        Assert.Equal("Welcome to the new season", item.info);
        // version is read as a float, so 1.2 here is a number, not a string.
        Assert.Equal(1.2f, item.version);
    }

    [Fact]
    public void AppStoreCommentTriggersOnTheListedValuesOfItsType()
    {
        AppStoreCmtConfig cmt = GameSystem.Instance.AppStoreCmtConfig;
        // Condition holds only when the value is listed for that type: 5 is listed for type 1, 4
        // is not, and type 9 has no row.
        Assert.True(cmt.Condition(1, 5));
        Assert.False(cmt.Condition(1, 4));
        Assert.False(cmt.Condition(9, 5));
        Assert.Equal("Rate us!", cmt.GetTxtContent(1));
        // Unknown types give null text rather than an empty string.
        Assert.Null(cmt.GetTxtContent(9));
    }

    [Fact]
    public void AreaConfigPathIsFoundByAreaAndZone()
    {
        AreaOfCConfig areas = GameSystem.Instance.AreaOfCConfig;
        Assert.Equal(new List<string> { "CN", "HK" }, areas.GetListByKey(1, "asia").countries);
        Assert.Equal("config_asia", areas.GetConfigName(1, "asia"));
        // An unknown zone in a known area gives string.Empty from GetConfigName. An unknown area
        // gives null from GetListByKey below.
        Assert.Equal(string.Empty, areas.GetConfigName(1, "europe"));
        Assert.Null(areas.GetListByKey(1001, "asia"));
    }

    [Fact]
    public void BuffOutFightReadsTypesAndGameModes()
    {
        BuffOutFightConfig buffs = Cfg<BuffOutFightConfig>();
        // This GetType takes a uint, so it is the table's own lookup, not object.GetType.
        Assert.Equal(1u, buffs.GetType(1));
        Assert.Equal(new List<uint> { 1, 2 }, buffs.GetBuffInfo(1).gmode);
        Assert.Null(buffs.GetBuffInfo(1001));
    }

    [Fact]
    public void ChampionshipBoxCountsAndAwards()
    {
        ChampionshipsMsg msg = Cfg<ChampionshipsMsgConfig>().chamMsg;
        Assert.Equal(1u, msg.winAwardCount);
        Assert.Equal(new List<uint> { 2, 3 }, msg.winAward);
        Assert.Equal(new List<uint> { 4, 5 }, msg.raceAward);
    }

    [Fact]
    public void CorpsIconsSplitTheirRankingUnlocks()
    {
        CorpsIconInfo icon = Cfg<CorpsIconInfoConfig>().GetCorpsIconInfoByID(1);
        Assert.Equal(new List<uint> { 1, 3 }, icon.corps_ranking_unlock);
        Assert.Null(Cfg<CorpsIconInfoConfig>().GetCorpsIconInfoByID(1001));
    }

    [Fact]
    public void CreditPunishmentIsFoundByScoreRangeElseTheLastRow()
    {
        CreditConfig credit = GameSystem.Instance.CreditConfig;
        // The score falls in the row with range 0 to 59, the two ends kept as a list of two ints.
        CreditPunishmentData low = credit.GetCreditDataByScore(30);
        Assert.Equal(new List<int> { 0, 59 }, low.Range);
        // 80 lies outside that range. Assert.Same shows the fallback returns the very object found
        // for 30, which makes that row the table's last.
        Assert.Same(low, credit.GetCreditDataByScore(80));
        // GettCreditDataByIndex and GetCreditAddDataByIndex read two different lists by index.
        Assert.Null(credit.GettCreditDataByIndex(1001));
        Assert.NotNull(credit.GetCreditAddDataByIndex(1));
    }

    [Fact]
    public void EntertainmentConfigsArePushedAndSortedBySequence()
    {
        EntertainmentCConfig entertainment = Cfg<EntertainmentCConfig>();
        // This table holds no rows until InitConfig is called, so GetAllConfig gives null before
        // it.
        Assert.Null(entertainment.GetAllConfig());
        entertainment.InitConfig(new List<telnorix.proto.config.EntertainmentConfig>
        {
            new telnorix.proto.config.EntertainmentConfig { sequence = 2 },
            new telnorix.proto.config.EntertainmentConfig { sequence = 1 },
        });
        // The configs were given in sequence order 2 then 1 and come back sorted as 1 then 2.
        Assert.Equal(new[] { 1u, 2u }, entertainment.GetAllConfig().ConvertAll(c => c.sequence));
    }

    [Fact]
    public void ExclusiveFashionsAreFoundByFashionAndRole()
    {
        FashionExclusiveConfig fashions = GameSystem.Instance.fashionExclusiveConfig;
        FashionExclusive fashion = fashions.GetFashionExclusiveCfg(1001);
        Assert.Equal(new List<uint> { 7, 8 }, fashion.match_msg_ids);
        Assert.Equal(1u, fashions.GetFashionRoleId(1001));
        // Assert.Single shows role 1 has exactly one exclusive fashion in the per-role dictionary.
        Assert.Single(fashions.GetFashionExclusiveDicByRoleId(1));
        Assert.Null(fashions.GetFashionExclusiveCfg(2001));
    }

    [Fact]
    public void FreeLimitTimeReadsLeaguesAndScoreLimits()
    {
        FreeLimitTimeData data = Cfg<FreeLimitTimeConfig>().GetCfg(1);
        Assert.Equal(new List<uint> { 1, 2 }, data.leagueTypes);
        Assert.Equal(200u, data.maxLimit);
        Assert.Null(Cfg<FreeLimitTimeConfig>().GetCfg(1001));
    }

    [Fact]
    public void GoodsComposeRecipesListWhatTheyNeedAndCost()
    {
        GoodsComposeBaseNewConfig recipe = Cfg<GoodsComposeNewConfig>().GetBaseConfig(1001);
        Assert.Equal(3u, recipe.needIDs[2]);
        Assert.Equal(100u, recipe.costIDs[1]);
        Assert.Null(Cfg<GoodsComposeNewConfig>().GetBaseConfig(2001));
    }

    [Fact]
    public void GradeCupReadsItsMatchGradesAndBets()
    {
        GradeCupConfig cup = Cfg<GradeCupConfig>();
        Assert.Equal("Cup", cup.GetGradeCupMatch().name);
        Assert.Equal("Bronze", cup.GetGradeCupGrade(1).name);
        Assert.True(cup.GetGradeCupBetDic().ContainsKey(1));
        Assert.False(cup.GetGradeCupDic().ContainsKey(1001));
    }

    [Fact]
    public void MaskWordsAreEveryAmpersandSeparatedWordLongestFirst()
    {
        // Assert.Equal on lists checks order too. The two 7-letter words must come before the
        // 5-letter one, and the two of equal length keep the order shown.
        Assert.Equal(new List<string> { "badword", "another", "worse" }, Cfg<MaskWordConfig>().allMaskWord);
    }

    [Fact]
    public void MatchCustomMessagesReadTheirConditions()
    {
        // Single also proves that the commented message row is left out.
        MatchCustomMsg msg = Assert.Single(GameSystem.Instance.matchCustomMsgConfig.matchMsgs);
        Assert.Equal(new List<uint> { 3, 5 }, msg.conds);
        Assert.Equal(10u, msg.cd);
    }

    [Fact]
    public void MatchEffectsOfASceneKeepTheirOrder()
    {
        MatchEffectData data = GameSystem.Instance.MatchEffectConfig.GetMatchEffectDataByScene("street");
        // The effects must keep their listed order, 3 with "fx_a" before 7 with "fx_b".
        Assert.Equal(new[] { new KeyValuePair<uint, string>(3, "fx_a"), new KeyValuePair<uint, string>(7, "fx_b") }, data.Effects);
        Assert.Null(GameSystem.Instance.MatchEffectConfig.GetMatchEffectDataByScene("moon"));
    }

    [Fact]
    public void MsgCouplingMapsRequestsToResponsesFromXml()
    {
        MsgCouplingConfig coupling = GameSystem.Instance.MsgCouplingConfig;
        // The map is keyed by the request, and its responses list the messages expected in return.
        Assert.Equal(new List<MsgID> { MsgID.PlayFrameID }, coupling.mapMsgs[MsgID.ClientInputID].responses);
        Assert.True(coupling.mapMsgs[MsgID.ClientInputID].resendOnReconn);
        // This flag is read per message, so another request in the same file can carry false.
        Assert.False(coupling.mapMsgs[MsgID.LoginPushPopConfigReqID].resendOnReconn);
        // PlayFrameID appears only as a response and so is not a key of its own.
        Assert.False(coupling.mapMsgs.ContainsKey(MsgID.PlayFrameID));
    }

    [Fact]
    public void PlatformPrivilegesAndLinksAreFoundById()
    {
        PlatformPrivilegeConfig privileges = GameSystem.Instance.PlatformPrivilegeConfig;
        PlatformPrivilegeData vip = privileges.GetPlatformPrivilegeDataByID(1);
        // Additions is compared as a pair of two uints, taken at index 1.
        Assert.Equal(new KeyValuePair<uint, uint>(2, 5), vip.Additions[1]);
        Assert.Contains(MatchType.MT_BLOCK_STORM, vip.Matchs);
        Assert.Equal(20u, vip.Renew);
        Assert.Equal("http://127.0.0.1/migrate", privileges.GetPlatformLinkDataByID(8).Link);
        Assert.Null(privileges.GetPlatformPrivilegeDataByID(1001));
    }

    [Fact]
    public void RanksReadTheTroopSettingsAndEmblems()
    {
        RanksConfig ranks = Cfg<RanksConfig>();
        Assert.Equal(5u, ranks.GetConfig().max_num);
        Assert.NotNull(ranks.GetRanksGoodsConfig(1));
        Assert.Null(ranks.GetRanksGoodsConfig(1001));
    }

    [Fact]
    public void RoleAudioMessagesAreGroupedByRole()
    {
        // A role's messages come grouped in table order, 7 before 8.
        List<RoleAudioMsg> msgs = GameSystem.Instance.roleAudioMsgConfig.GetRoleAudioMsg(1);
        Assert.Equal(new[] { 7u, 8u }, msgs.ConvertAll(m => m.matchMsgId));
        // An unknown role gives null here, while unknown award packs give an empty list.
        Assert.Null(GameSystem.Instance.roleAudioMsgConfig.GetRoleAudioMsg(1001));
    }

    [Fact]
    public void RoleExchangeDeliversItsGoods()
    {
        RoleExchangeData data = Cfg<RoleExchangeConfig>().GetRoleExchangeData(1);
        Assert.Equal(100u, data.Intimacy);
        Assert.Equal(2, data.Deliver.Count);
        Assert.Null(Cfg<RoleExchangeConfig>().GetRoleExchangeData(1001));
    }

    [Fact]
    public void RoleGradesAreFoundByIdAndGradeTogether()
    {
        // One key looks up the row. 11 finds it, 1 alone does not, and 10011 belongs to the
        // commented row.
        Assert.Equal("Rookie", Cfg<RoleGradeConfig>().GetConfig(11).name);
        Assert.Null(Cfg<RoleGradeConfig>().GetConfig(1));
        Assert.Null(Cfg<RoleGradeConfig>().GetConfig(10011));
    }

    [Fact]
    public void RoleShopConvertsTimesAndSplitsTheRecruitOutput()
    {
        RoleShopConfig shop = Cfg<RoleShopConfig>();
        RoleShopData role = shop.GetConfig(1);
        // The expected time is run through the same ConvertStrTimeInt, so the check does not
        // depend on how that conversion maps text to seconds.
        Assert.Equal(CommonFunction.ConvertStrTimeInt("2018-05-30 10:00:00"), role.start_time);
        // The recruit output cell is split into an id, 2001, and a value, 1, each with its own
        // getter.
        Assert.Equal(2001u, shop.GetRecruitIdByID(1));
        Assert.Equal(1u, shop.GetRecruitValueByID(1));
        Assert.Equal(new List<uint> { 1, 3 }, role.corps_ranking_unlock);
        // Single shows the commented shop row is left out of the full list.
        Assert.Single(shop.GetRoleShopConfig());
    }

    [Fact]
    public void SceneAdsAreFoundByScene()
    {
        SceneDynamicADData ads = GameSystem.Instance.SceneDynamicADConfig.GetSceneDynamicADDataByScene("street");
        // Ads keep their table order, "ad_1" before "ad_2".
        Assert.Equal(new[] { "ad_1", "ad_2" }, ads.ADs.ConvertAll(ad => ad.texture));
    }

    [Fact]
    public void ShareActivitiesSplitTheirAtlasAndIcon()
    {
        ShareActivity share = Cfg<ShareActivityConfig>().GetShareActivityConfigById(1);
        // The enter button's atlas and icon path are returned as separate strings.
        Assert.Equal("atlas", share.enterBtnAtlas);
        Assert.Equal("btn", share.enterBtnIconPath);
        Assert.Null(Cfg<ShareActivityConfig>().GetShareActivityConfigById(1001));
    }

    [Fact]
    public void ShareBasesPointAtTheirPictures()
    {
        ShareConfig share = GameSystem.Instance.ShareConfig;
        Assert.Equal(1u, share.GetShareBase(1).type);
        Assert.Equal("pic", share.GetShareRes(1).pic);
        // The random pick is asserted like a fixed value. The test therefore expects "pic"
        // whichever of share 1's pictures is drawn.
        Assert.Equal("pic", share.GetShareResRandom(1).pic);
        Assert.Null(share.GetShareBase(1001));
    }

    [Fact]
    public void SpecialActivityShowsAndRunsBetweenItsTimes()
    {
        SpecialActivityConfig activity = Cfg<SpecialActivityConfig>();
        // GameSystem.mTime is the clock these checks read. At this first time the activity is
        // shown but not yet started.
        GameSystem.mTime = CommonFunction.ConvertStrTimeInt("2018-05-29 12:00:00");
        Assert.True(activity.CheckSpecialActivityShow(1));
        Assert.False(activity.CheckSpecialActivityStart(1));
        GameSystem.mTime = CommonFunction.ConvertStrTimeInt("2018-06-01 00:00:00");
        // At the later time the activity has started.
        Assert.True(activity.CheckSpecialActivityStart(1));
        Assert.False(activity.CheckSpecialActivityShow(1001));
        // mTime is static and outlives this test, so it is set back to 0.
        GameSystem.mTime = 0;
    }

    [Fact]
    public void VoteActivityReadsItsActivityContentsLotteryAndChannels()
    {
        VoteActivityConfig vote = Cfg<VoteActivityConfig>();
        Assert.Equal("Vote", vote.GetVoteActivity(1).title);
        Assert.NotNull(vote.GetVoteContent(1));
        Assert.NotNull(vote.GetVoteLottery(1));
        // GetVoteExtend needs two keys; both are 1 here.
        Assert.NotNull(vote.GetVoteExtend(1, 1));
        Assert.Null(vote.GetVoteActivity(1001));
    }

    [Fact]
    public void WheelSelectionIsFoundByLeague()
    {
        WheelSelectionData data = Cfg<WheelSelectionConfig>().GetWheelSelectionData(LeagueType.LT_PRACTISE);
        Assert.Equal(new List<uint> { 1, 2 }, data.WheelType);
        Assert.Equal(30u, data.SelectTime);
    }

    private static object Field(object table, object key)
    {
        return ((LuaInterface.LuaTable)table)[key];
    }

    [Fact]
    public void HeadIconsForLuaAreTheOnesShownInThisArea()
    {
        LuaInterface.LuaTable icons = Cfg<HeadIconConfig>().GetHeadIconConfig();
        // Lua tables here count from 1. Entry 1 is the first icon shown in this area.
        Assert.Equal(1001.0, Convert.ToDouble(Field(icons[1], "GoodsID")));
        // Only the area's icons are listed, so no entry 2 exists and the indexer gives null.
        Assert.Null(icons[2]);
        Assert.Equal(1001.0, Convert.ToDouble(Field(Cfg<PlayerIconConfig>().GetPlayerIconConfig()[1], "GoodsID")));
    }

    [Fact]
    public void FashionMakingStuffAndCostsGoToLuaAsGoodsAndCounts()
    {
        FashionMakerConfig maker = Cfg<FashionMakerConfig>();
        LuaInterface.LuaTable stuff = maker.GetStuffByID(1001);
        // The second stuff entry is goods 2 with a count of 3, kept under "key" and "value".
        Assert.Equal(2.0, Convert.ToDouble(Field(stuff[2], "key")));
        Assert.Equal(3.0, Convert.ToDouble(Field(stuff[2], "value")));
        Assert.Equal(100.0, Convert.ToDouble(Field(maker.GetMakeCostByID(1001)[1], "value")));
        // A non-Lua getter from the same table: the decompose award of fashion 1001.
        Assert.Equal(1u, maker.GetDecomposeAwardByID(1001));
        // An unknown fashion gives an empty table rather than null, so indexing it gives null.
        Assert.Null(maker.GetStuffByID(2001)[1]);
    }

    private static uint[] Ids(List<FashionShopConfigItem> items)
    {
        // Keeps the list's order, so the asserts below check sorting as well as membership.
        return items.ConvertAll(item => item.id).ToArray();
    }

    [Fact]
    public void FashionShopSortsOffersAndFashionsToMakeByGenderSlotAndExclusivity()
    {
        FashionShopConfig shop = Cfg<FashionShopConfig>();
        // All four offers, in the order the table sorts them.
        Assert.Equal(new uint[] { 2004, 2002, 2003, 1001 }, Ids(shop.configsSort));
        // The men's lists never hold 2003 and the women's never hold 2002, while 2004 appears in
        // both.
        Assert.Equal(new uint[] { 2004, 2002, 1001 }, Ids(shop.configsSort_m));
        // 1001 is exclusive and is kept only in cExclusiveSort, out of the cAll lists.
        Assert.Equal(new uint[] { 2004, 2002 }, Ids(shop.cAllSort));
        Assert.Equal(new uint[] { 2002 }, Ids(shop.cHeadSort));
        Assert.Equal(new uint[] { 2004, 2003 }, Ids(shop.cAllSort_w));
        Assert.Equal(new uint[] { 2003 }, Ids(shop.cTrouserseSort_w));
        // The men's trouser list is empty, since the only trousers, 2003, is a women's item.
        Assert.Empty(shop.cTrouserseSort);
        Assert.Equal(new uint[] { 1001 }, Ids(shop.cExclusiveSort));
        // Body type 1 filters configsSort down to 2002, 2003 and 1001, dropping 2004.
        Assert.Equal(new uint[] { 2002, 2003, 1001 }, Ids(shop.GetFashionSortBySomatotype(shop.configsSort, 1)));
        Assert.Equal("Sneakers", shop.GetConfig(2004).goods.name);

        // Category 3 makes 2003 and category 8 makes 1001; category 9 has nothing to make.
        Assert.Equal(new uint[] { 2003 }, Ids(shop.GetMakeFashionListByCategory(3)));
        Assert.Equal(new uint[] { 1001 }, Ids(shop.GetMakeFashionListByCategory(8)));
        Assert.Empty(shop.GetMakeFashionListByCategory(9));
        Assert.Same(shop.makeConfigs[2003], shop.GetMakeConfig(2003));
        // 2004 can be bought but not made, so it has no make config.
        Assert.Null(shop.GetMakeConfig(2004));
    }

    [Fact]
    public void FashionToMakeShowsARedDotForItsGenderUntilItsCategoryIsRead()
    {
        FashionShopConfig shop = Cfg<FashionShopConfig>();
        // Only the false side shows a dot for category 3 before anything is read.
        Assert.True(shop.HasMakeFashionRedot(false, 3));
        Assert.False(shop.HasMakeFashionRedot(true, 3));
        // After reading category 0, the false entry for category 3 loses its dot while the true
        // entry for category 8 keeps one. This changes the shop's read tags, which later calls
        // then see.
        shop.SetReadTagByCategory(0);
        Assert.False(shop.HasMakeFashionRedot(false, 3));
        Assert.True(shop.HasMakeFashionRedot(true, 8));
    }

    [Fact]
    public void FirstWinBoxesAreFoundByWinCountAndEffectsByRange()
    {
        // Three wins have a box entry and four wins have none.
        Assert.Equal(1001.0, Convert.ToDouble(Field(FirstBoxWinConfig.GetFirstBoxWinDataConfig(3)[1], "preview_goods_id")));
        Assert.Null(FirstBoxWinConfig.GetFirstBoxWinDataConfig(4)[1]);
        Assert.Equal(1.0, Convert.ToDouble(Field(FirstBoxWinConfig.GetFirstWinEffectConfig(1001, 10), "level")));
        // 10 still falls in the effect's range and 11 no longer does.
        Assert.Null(FirstBoxWinConfig.GetFirstWinEffectConfig(1001, 11));
    }

    [Fact]
    public void ReturnBackActivitiesGoToLuaById()
    {
        LuaInterface.LuaTable activities = GameSystem.Instance.returnBackConfig.GetReturnBackActivityConfig();
        // This table is keyed by uint, so 1u must be used. txt comes back as a string and is
        // compared directly.
        Assert.Equal("Come back", Field(activities[1u], "txt"));
    }

    [Fact]
    public void CorpsTablesGiveLimitsActivitiesAndRankAwards()
    {
        CorpsDataConfig corps = Cfg<CorpsDataConfig>();
        Assert.Equal(2u, corps.GetDailyFashionLimit());
        Assert.Equal("10:00", corps.GetActiveInfoById(1).start_time);
        Assert.Null(corps.GetActiveInfoById(1001));
        Assert.Equal(100u, corps.GetCorpsExpByLevel(1));
        // An unknown level gives 0 rather than null.
        Assert.Equal(0u, corps.GetCorpsExpByLevel(1001));
        Assert.Equal(new[] { 1u, 2u }, corps.GetChampionshipsSeasonAwardByRanking(5).ConvertAll(a => a.award_id));
        // Ranking 11 falls outside every award range, so the list is empty.
        Assert.Empty(corps.GetChampionshipsSeasonAwardByRanking(11));
        // The entry is cast to KeyValueData before its value is read.
        Assert.Equal(100u, ((KeyValueData)corps.GetRankAwardsByRanking(5)[1]).value);
    }

    private static GameObject Child(GameObject parent, string name)
    {
        // A new object sits at the origin. SetParent keeps that world position, so each child's
        // local position matches its parent's offset.
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent.transform);
        return go;
    }

    [Fact]
    public void CountryFlagsPopupShowsTheAreasCountriesAboveItsPanelAndCloses()
    {
        // The popup is built by hand: a root panel at depth 3, a background sprite at depth 4, a
        // scroll view panel holding a grid, and a close button.
        GameObject root = new GameObject("CountriesIcon");
        root.AddComponent<UIPanel>().depth = 3;
        GameObject bg = Child(root, "Bg");
        bg.AddComponent<UISprite>().depth = 4;
        GameObject sv = Child(bg, "sv");
        sv.AddComponent<UIPanel>();
        sv.AddComponent<UIScrollView>();
        GameObject grid = Child(sv, "Grid");
        grid.AddComponent<UIGrid>();
        GameObject close = Child(root, "closeBtn");
        CountriesIcon popup = root.AddComponent<CountriesIcon>();
        // The popup is handed the asia list of area 1, which holds two countries, CN and HK.
        popup.areadata = GameSystem.Instance.AreaOfCConfig.GetListByKey(1, "asia");
        popup.createPos = new Vector3(10f, 20f, 0f);
        // One frame lets the popup run its start-up on the objects built above.
        Frames(1);

        // After start-up the scroll view's panel sits at depth 4, above the root panel's depth 3.
        Assert.Equal(4, sv.GetComponent<UIPanel>().depth);
        Assert.Equal(new Vector3(10f, 20f, 0f), root.transform.position);
        // One grid child is made for each of the two countries.
        Assert.Equal(2, grid.transform.childCount);
        UISprite hk = grid.transform.GetChild(1).GetComponent<UISprite>();
        Assert.Equal("HK", hk.spriteName);
        Assert.Equal(5, hk.depth);
        // The second country sits 200 to the right of the first on the grid.
        Assert.Equal(new Vector3(200f, 0f, 0f), hk.transform.localPosition);

        // This sends the close button the same OnClick that a real click delivers.
        UICamera.Notify(close, "OnClick", null);
        Frames(1);
        // The comparison uses == rather than Assert.Null. The variable still references the
        // object, and only the engine's == reports a destroyed object as null.
        Assert.True(root == null);
    }
}
