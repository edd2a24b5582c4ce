// LuaConfigMgr: a script at start calls a config table's method by type and method name, the
// arguments by parameter name, and gets the shipped data as numbers, tables, dictionaries and lists.
using System.Collections.Generic;
using LuaInterface;
using Xunit;

/// <summary>
/// The constructor destroys ConfigManager so that the boot loads the tables again, then waits for
/// them. Each test calls LuaConfigMgr from Lua by type name, method name and an argument table.
/// </summary>
public class LuaConfigTests : EngineTest
{
    private readonly LuaScriptMgr lua;

    public LuaConfigTests()
    {
        ConfigManager.Instance.Destroy();
        lua = Boot().mLuaScriptMgr;
        // Waits frame by frame until no table file is pending, for at most 100 frames. A table
        // that never loads then shows up as a failed assertion instead of a hang.
        for (int i = 0; i < 100 && ConfigManager.Instance.pendingFileCount > 0; i++) Frames(1);
    }

    [Fact]
    public void ScriptReadsTheShippedTablesAsNumbersTablesDictionariesAndLists()
    {
        // Arguments go by parameter name in a Lua table, so { id = 1001 } reaches the method's id
        // parameter.
        object[] read = lua.DoString(@"
            local latency = LuaConfigMgr.GetConfigDataUInt32('CommonConfig', 'GetUInt', { key = 'gPVPValidLatency' })
            local jersey = LuaConfigMgr.GetConfigDataLuaTable('GoodsConfig', 'GetgoodsAttrConfig', { id = 1001 })
            local votes = LuaConfigMgr.GetConfigDataIDictionary('VoteActivityConfig', 'GetVoteActivityDic', {})
            local made = LuaConfigMgr.GetConfigDataIList('FashionShopConfig', 'GetMakeFashionListByCategory', { category = 3 })
            local tips = LuaConfigMgr.GetConfigDataIEnumerable('ResouceTipsConfig', 'GetResourceTipsId', {})
            return latency + 1, jersey.name, jersey.category, votes[1].title, #made, made[1], tips['0']");
        // Lua numbers come back as doubles. The latency of 300 plus 1 gives 301.0, and #made is
        // the one shop item in category 3.
        Assert.Equal(new object[] { 301.0, "Jersey", 6.0, "Vote", 1.0 }, read[..5]);
        // List elements are not turned into tables; Lua gets the C# item back, here the shop row
        // with id 2003.
        Assert.Equal(2003u, Assert.IsType<FashionShopConfigItem>(read[5]).id);
        // The enumerable is keyed by its position as a string, starting at '0'.
        Assert.Equal(1.0, read[6]);
    }

    [Fact]
    public void UintDictionariesBecomeNestedTablesAndOtherKeysGiveNil()
    {
        // `t and` keeps the function from failing when GenerateuintDict returns nil, so both cases
        // can be checked with one function.
        LuaFunction convert = (LuaFunction)lua.DoString(@"
            return function(dict)
                local t = LuaConfigMgr.GenerateuintDict(dict)
                return t and t[1], t and t[3][4]
            end")[0];
        Dictionary<uint, object> attrs = new Dictionary<uint, object> { { 1u, 2u }, { 3u, new Dictionary<uint, uint> { { 4u, 5u } } } };
        // uint keys and values become Lua numbers, and an inner uint dictionary becomes a nested
        // table: t[1] is 2.0 and t[3][4] is 5.0.
        Assert.Equal(new object[] { 2.0, 5.0 }, convert.Call(attrs));
        // A dictionary with string keys is not converted and gives nil, so both results are nil.
        Assert.Equal(new object[] { null, null }, convert.Call(new Dictionary<string, uint> { { "a", 1u } }));
    }

    [Fact]
    public void UnknownTypesMethodsAndArgumentsGiveNil()
    {
        // Four ways a lookup can miss: no such type, a type that is not a config table, no such
        // method, and an argument name that does not match.
        Assert.Equal(new object[] { true, true, true, true }, lua.DoString(@"
            return LuaConfigMgr.GetConfigDataLuaTable('NoSuchConfig', 'GetConfig', {}) == nil,
                LuaConfigMgr.GetConfigDataLuaTable('GameSystem', 'GetConfig', {}) == nil,
                LuaConfigMgr.GetConfigDataLuaTable('GoodsConfig', 'NoSuchMethod', {}) == nil,
                LuaConfigMgr.GetConfigDataLuaTable('GoodsConfig', 'GetgoodsAttrConfig', { name = 'Jersey' }) == nil"));
    }

    [Fact]
    public void UnknownTypesGiveZeroForNumbersAndNilForCollections()
    {
        // Number lookups that miss give 0 instead of nil, so a script can still do arithmetic on
        // the result, while the collection lookup gives nil.
        Assert.Equal(new object[] { true, true, true }, lua.DoString(@"
            return LuaConfigMgr.GetConfigDataInt32('NoSuchConfig', 'GetConfig', {}) == 0,
                LuaConfigMgr.GetConfigDataUInt32('GoodsConfig', 'NoSuchMethod', {}) == 0,
                LuaConfigMgr.GetConfigDataIList('NoSuchConfig', 'GetConfig', {}) == nil"));
    }
}
