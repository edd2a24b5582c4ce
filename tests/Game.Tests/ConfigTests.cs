// The config framework as the program joins it: loading the groups at start, the loaders, the
// GameCore tables and archives, the debug keys of ConfigTest, and the locale strings.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using GameCore;
using Loader;
using UnityEngine;
using Xunit;

public class ConfigTests : EngineTest
{
    /// <summary>
    /// Collects the message of every Error or Exception log raised during a test; the tests compare
    /// it with an empty array so that any logged failure fails the test.
    /// </summary>
    private readonly List<string> errors = new List<string>();

    public ConfigTests()
    {
        // ConfigManager is a shared instance, so it is destroyed before each test starts. The log
        // hook is added here and removed in Dispose, so handlers from earlier tests do not pile
        // up.
        ConfigManager.Instance.Destroy();
        Application.logMessageReceived += OnLog;
    }

    public override void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        base.Dispose();
    }

    private void OnLog(string message, string stack, LogType type)
    {
        // Only Error and Exception types are kept; warnings and plain logs are ignored.
        if (type == LogType.Error || type == LogType.Exception) errors.Add(message);
    }

    /// <summary>Boots the program and runs frames until the queued groups are parsed.</summary>
    private static GameSystem BootLoaded()
    {
        GameSystem game = Boot();
        // Runs one frame per pass while files remain queued. The cap of 100 frames ends the loop
        // even if the count never reaches zero, and the calling test then sees the leftover count.
        for (int i = 0; i < 100 && game.mConfigManager.pendingFileCount > 0; i++) Frames(1);
        return game;
    }

    [Fact]
    public void StartLoadsEveryGroupFromTheShippedTablesAndCopiesTheConstants()
    {
        GameSystem game = BootLoaded();
        // Comparing with an empty array, rather than checking a count, prints the collected error
        // messages when the test fails.
        Assert.Equal(new string[0], errors);
        Assert.Same(ConfigManager.Instance.GetConfig<CommonConfig>(), game.CommonConfig);
        Assert.Equal(2u, GlobalConst.DIAMOND_ID);
        Assert.Equal(8u, GlobalConst.REPUTATION_ID);
        Assert.Equal(new Color(1f, 0.5f, 0f), GlobalConst.QUALITY_COLOR[4]);
        Assert.True(GlobalConst.IS_GUIDE);
        Assert.False(GlobalConst.IS_DEBUG_START_GUIDE);
        Assert.Equal(12u, GlobalConst.CHALLENGE_OPEN);
        Assert.Equal(20u, GlobalConst.CHALLENGE_CLOSE);
        Assert.Equal("10&20", GlobalConst.SHOOTCARD_DIAMOND);
        Assert.Equal(9u, CoreConst.ALL_HEDGING_ID);
        Assert.Equal(IM.Number.Parse("1.25"), CoreConst.MATCHED_KEY_BLOCK_RATE_ADJUST);

        // The lobby's friend-invite awards and game reminders, in the Hall group.
        Assert.Equal(new uint[] { 300, 1000 }, ConfigManager.Instance.GetConfig<FriendInviteAwardsDataConfig>().GetFriendInviteAwardByID(2).invite_awards_count);
        // Assert.Single fails if GetGameRemidByDay(0) returns no reminder or more than one.
        Assert.Equal("Weekend cup", Assert.Single(ConfigManager.Instance.GetConfig<GameRemindConfig>().GetGameRemidByDay(0)).name);
    }

    [Fact]
    public void PreIsParsedAtOnceAndTheOtherGroupsAFewFilesAFrameUnlessALookupNeedsThemFirst()
    {
        GameSystem game = Boot();
        // CommonConfig has no unparsed files straight after Boot, while other groups still wait in
        // the manager's queue.
        Assert.Equal(0, game.CommonConfig.UnparsedFileCount);
        int pending = game.mConfigManager.pendingFileCount;
        // The queue must hold more than two frames' worth of files, so the later one-frame
        // subtraction cannot run the queue dry.
        Assert.True(pending > 2 * ConfigManager.FILES_PER_FRAME);
        Assert.Equal(1, game.GoodsConfigData.UnparsedFileCount);
        Assert.NotNull(game.GoodsConfigData.GetgoodsAttrConfig(1001));
        // The lookup of goods 1001 parses the single unparsed goods file on demand. With pending =
        // P, the count drops to P-1 before any frame runs. One frame then removes FILES_PER_FRAME
        // more, giving P-1-FILES_PER_FRAME.
        Assert.Equal(pending - 1, game.mConfigManager.pendingFileCount);
        Frames(1);
        Assert.Equal(pending - 1 - ConfigManager.FILES_PER_FRAME, game.mConfigManager.pendingFileCount);
    }

    [Fact]
    public void ReloadingTheCommonGroupKeepsEachRowOnceWhenTheFilesAreTheSame()
    {
        BootLoaded();
        // Reloads the group from the same shipped files; the assertions below require that no row
        // is duplicated.
        Singleton<CLoaderHelper>.Instance.LoadAbConfig();
        Assert.Equal(new string[0], errors);
        Assert.Single(ConfigManager.Instance.GetConfig<RoleShopConfig>().GetRoleShopConfig());
        Assert.Single(GameSystem.Instance.matchCustomMsgConfig.matchMsgs);
    }

    [Fact]
    public void ReloadingTheCommonGroupFromOtherFilesReplacesTheMaskWords()
    {
        BootLoaded();
        // Builds a zip archive named maskconfig.bundle under the persistent path, holding a single
        // maskWord.txt entry.
        string bundle = Path.Combine(Application.persistentDataPath, GlobalConst.AssetBundlePath, "maskconfig.bundle");
        Directory.CreateDirectory(Path.GetDirectoryName(bundle));
        using (ZipArchive zip = ZipFile.Open(bundle, ZipArchiveMode.Create))
        using (StreamWriter writer = new StreamWriter(zip.CreateEntry("maskWord.txt").Open()))
            writer.Write("badword&fresh");
        // Pointing ConfigPath at MaskConfig makes the reload read the new bundle. The finally
        // block restores "Config" and deletes the file even if the load throws, so later tests see
        // the shipped tables.
        Singleton<CLoaderHelper>.Instance.ConfigPath = "MaskConfig";
        try
        {
            Singleton<CLoaderHelper>.Instance.LoadAbConfig();
        }
        finally
        {
            Singleton<CLoaderHelper>.Instance.ConfigPath = "Config";
            File.Delete(bundle);
        }
        // The "&"-separated text becomes two words, and the list holds only these two.
        Assert.Equal(new List<string> { "badword", "fresh" }, ConfigManager.Instance.GetConfig<MaskWordConfig>().allMaskWord);
    }

    [Fact]
    public void AMissingTableIsLoggedAndTheOthersStillLoad()
    {
        GameSystem game = Boot();
        Singleton<CLoaderHelper>.Instance.ConfigPath = "NoSuchConfig";
        try
        {
            // Resets Common and parses it synchronously against a path that does not exist, so
            // every Common table is missing.
            game.mConfigManager.ResetState(EnumConfigGroup.Common);
            game.mConfigManager.ParseGroupSync(EnumConfigGroup.Common);
        }
        finally
        {
            Singleton<CLoaderHelper>.Instance.ConfigPath = "Config";
        }
        Assert.Contains("file is not exist:RoleShop", errors);
        // A Common table that failed to load leaves its entry for key 1 null. A table from another
        // group, checked on the next line, still resolves.
        Assert.Null(game.returnBackConfig.GetReturnBackActivityConfig()[1u]);
        Assert.NotNull(game.GoodsConfigData.GetgoodsAttrConfig(1001));
    }

    [Fact]
    public void ConfigTestKeysQueueAGroupsParseAndWriteTheMemoryReport()
    {
        GameSystem game = BootLoaded();
        // The court's scene holds the config keys.
        UnityEngine.SceneManagement.SceneManager.LoadScene("street");
        // After the Hall reset nothing is queued; pressing H must queue the group's files again.
        game.mConfigManager.ResetState(EnumConfigGroup.Hall);
        Assert.Equal(0, game.mConfigManager.pendingFileCount);
        Input.PressKey(KeyCode.H);
        Frames(1);
        Assert.True(game.mConfigManager.pendingFileCount > 0);
        for (int i = 0; i < 100 && game.mConfigManager.pendingFileCount > 0; i++) Frames(1);
        Assert.Equal(new string[0], errors);

        string report = Path.Combine(Application.persistentDataPath, "ConfigMemory.txt");
        // The report is deleted first, so ReadAllText passes only if pressing O writes a new file.
        File.Delete(report);
        Input.PressKey(KeyCode.O);
        Frames(1);
        string text = File.ReadAllText(report);
        // The report holds tab-separated lines, one with a class name and its group, plus a total
        // line.
        Assert.Contains("CommonConfig\tCommon\t", text);
        Assert.Contains("total\t", text);
    }

    [Fact]
    public void TheLoaderHandsOutBundleAssetsUntilItsCacheIsCleared()
    {
        CLoaderHelper loader = Singleton<CLoaderHelper>.Instance;
        TextAsset common = loader.LoadAsset<TextAsset>("config", "Common");
        Assert.StartsWith("switch\tkey\tvalue", common.text);
        // A missing asset or a missing bundle gives null rather than an exception.
        Assert.Null(loader.LoadAsset<TextAsset>("config", "Nothing"));
        Assert.Null(loader.LoadAsset<TextAsset>("nobundle", "Common"));
        loader.ClearConfigCache();
        // Unity overloads == so that a destroyed object equals null; Assert.Null would check the
        // raw reference instead.
        Assert.True(common == null);
        Assert.NotNull(loader.LoadAsset<TextAsset>("config", "Common"));
    }

    /// <summary>
    /// Minimal row type whose OnReadTxt and OnWriteTxt use the same field order, id then name, so a
    /// written archive reads back unchanged.
    /// </summary>
    private class Record : CTableRecord
    {
        public uint id;
        public string name;

        public override void OnReadTxt(CArchiveRecord ar)
        {
            id = ar.ReadUint();
            name = ar.ReadText();
        }

        public override void OnWriteTxt(CArchiveWriter ar)
        {
            ar.WriteUint(id);
            ar.WriteText(name);
        }
    }

    private class Table : CTable
    {
        public Table(string name) : base(name)
        {
        }

        /// <summary>
        /// The base table calls this to create each row it reads from an archive.
        /// </summary>
        protected override CTableRecord NewRecord()
        {
            return new Record();
        }
    }

    [Fact]
    public void ArchivesWriteAndReadTablesAndTheManagerKeepsThemByName()
    {
        Table table = new Table("turns.txt");
        table.AddRecord(new Record { id = 3, name = "pass" });
        table.AddRecord(new Record { id = 5, name = "shoot" });
        Assert.True(CTable.SaveArchiveTxt(table));
        // The expected file is a blank line, the record count 2, then one tab-separated line per
        // record. Newlines are matched to the platform and a leading BOM is trimmed.
        Assert.Equal("\r\n2\r\n3\tpass\r\n5\tshoot\r\n".Replace("\r\n", Environment.NewLine),
            File.ReadAllText(CGamePath.MakeFullPath("turns.txt")).TrimStart('\uFEFF'));

        Table read = CTable.LoadArchiveTxt<Table>("turns.txt");
        Assert.Equal(2, read.Count);
        // The rows hold ids 3 and 5, so the max reference is id 5, "shoot", and a lookup of 2
        // finds nothing.
        Assert.Equal("shoot", ((Record)read.GetMaxReference()).name);
        Assert.Null(read.GetReference(2));
        File.WriteAllText(CGamePath.MakeFullPath("empty.txt"), "");
        // An empty file yields null rather than an empty table.
        Assert.Null(CTable.LoadArchiveTxt<Table>("empty.txt"));

        CTableManager tables = new CTableManager();
        tables["turns"] = read;
        Assert.Same(read, CTableManager.GetReference("turns"));
        Assert.Null(CTableManager.GetReference("other"));
        // The static GetReference returns null for an unknown name, but the indexer throws.
        Assert.Throws<KeyNotFoundException>(() => tables["other"]);
        CTableManager.Clear();
        Assert.Equal(0, CTableManager.Count);
    }

    [Fact]
    public void ArchiveRecordsReadByIndexOrCursorAndFallBackToZero()
    {
        // Reads advance a cursor: "7" gives 7, then "x" is not a number and falls back to 0, then
        // "1.5|2" splits on '|' into a vector. GetVector2(0) reads field 0, "7", which is not a
        // pair, so it gives a zero vector.
        CArchiveRecord record = new CArchiveRecord(new[] { "7", "x", "1.5|2" });
        Assert.Equal(7, record.ReadInt());
        Assert.Equal(0u, record.ReadUint());
        Assert.Equal(new Vector2(1.5f, 2f), record.ReadVector2());
        Assert.Equal(new Vector2(0f, 0f), record.GetVector2(0));
        // Both the backslash directories and the extension are stripped from the name.
        Assert.Equal("hero", CCommonPath.GetResName("res\\model\\hero.ab"));
        Assert.EndsWith("/gamebundle/x", CCommonPath.GetFullPath(EResPos.Streaming, "x"));
        File.WriteAllText(CGamePath.MakeFullPath("note.txt"), "hi");
        Assert.Equal("hi", CSyncLoader.LoadString("note.txt"));
    }

    [Fact]
    public void LocaleStringsComeFromTheLanguageBundleAndAnUnknownKeyShowsItself()
    {
        Locale.Instance.Init();
        Assert.Equal("Skip", CommonFunction.GetLocaleString("CLICK_JUMP"));
        // The indexer returns the same strings as GetLocaleString, keyed as spelled.
        Assert.Equal("Checking the version...\nPlease wait", Locale.Instance["CHECK_VERSOIN_TIPS"]);
        Assert.Equal("NOPE", Locale.Instance.GetLocaleString("NOPE"));
        // A header that names Key twice is rejected.
        Assert.False(new LocaleStringConfig().ParseConfig("%Key\tKey\r\nA\tB\r\n"));
        LocaleStringConfig sheet = new LocaleStringConfig();
        // Lines starting with '#' are skipped, so " old" never becomes a key.
        Assert.True(sheet.ParseConfig("%Key\tValue\r\n# old\r\nA\tB\r\n"));
        Assert.Equal("B", sheet.GetData("A").Value);
        Assert.Null(sheet.GetData(" old"));
    }

    [Fact]
    public void AnimationConfigFilesListAnimationsWithTheirEvents()
    {
        string file = Path.Combine(Application.persistentDataPath, "anim.txt");
        // Of the three data lines, only run is returned: the short line and the idle line are both
        // left out, as the Single assertion shows.
        File.WriteAllText(file, "// name, start, end, wrap, events\nrun, 0, 30, Loop, 10, Step(left), 20, Step(right)\nshort, 1\nidle, 0, 5, once\n");
        Assert.True(PlayerActConfig.Instance.ReadConfig(file, out List<AnimConfigItem> items));
        AnimConfigItem run = Assert.Single(items);
        Assert.Equal(WrapMode.Loop, run.wrapMode);
        Assert.Equal(new[] { "left", "right" }, run.animEvents.ConvertAll(e => e.stringParameter));
        // Events are frame-then-name pairs, so "20, Step(right)" gives keyFrame 20 and the string
        // parameter "right" from inside the parentheses.
        Assert.Equal(20, run.animEvents[1].keyFrame);
        Assert.False(PlayerActConfig.Instance.ReadConfig(file + ".missing", out items));
    }
}
