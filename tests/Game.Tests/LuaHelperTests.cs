// LuaHelper, the helpers the Lua UI scripts call through LuaHelperWrap: config data as tables,
// game-state subscriptions, message handlers and sends from Lua, then the rules of voice rooms,
// badge attributes, recharge offers, role data, config lookups and Lua functions as delegates.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using GameServer;
using LuaInterface;
using telnorix.proto.msg;
using Xunit;

/// <summary>
/// Every test boots with the tables loaded and calls LuaHelper from Lua, or from C# where the
/// argument is a proto object that is easier to build there.
/// </summary>
public class LuaHelperTests : EngineTest
{
    private readonly GameSystem game;

    public LuaHelperTests()
    {
        game = SystemTests.BootLoaded();
    }

    private LuaScriptMgr Lua
    {
        get { return game.mLuaScriptMgr; }
    }

    /// <summary>
    /// Gives the bare protobuf body, with no pack header, which is what SendPlatMsgFromLua takes
    /// from a script.
    /// </summary>
    private static byte[] Bytes<T>(T msg)
    {
        MemoryStream stream = new MemoryStream();
        ProtoBuf.Serializer.Serialize(stream, msg);
        return stream.ToArray();
    }

    private static Pack Packed<T>(T msg, MsgID id) where T : ProtoBuf.IExtensible
    {
        // The connection is never opened; it only builds game-server packs for
        // m_gameMsgHandler.HandleMsg.
        return new NetworkConn(null, "test", NetworkConnType.eGameServer, false).SerializeToPack(0, msg, id);
    }

    [Fact]
    public void ScriptsGetConfigDataAsTablesAndHearGameStateChanges()
    {
        // The state is set first, so the first change the script sees starts from the login state.
        GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_LOGIN;
        object[] read = Lua.DoString(@"
            local seen = {}
            local listener = LuaHelper.RegistOnGameSystemSateChange(function(last, now) seen[#seen + 1] = last * 10 + now end)
            LuaHelper.GameState = 4
            LuaHelper.GameState = 4
            LuaHelper.UnRegistOnGameSystemSateChange(listener)
            LuaHelper.GameState = 5
            local task = LuaHelper.GetRoleTaskConfig(1)
            local goals = LuaHelper.GetSpecialActivityGoalData()
            local cup = LuaHelper.GetGradeCupGrade(1)
            local latency = LuaHelper.GetConfigDataUInt32('CommonConfig', 'GetUInt', { key = 'gPVPValidLatency' })
            return #seen, seen[1], LuaHelper.GameState, task.name, goals[1].point, cup.name, latency, LuaHelper.GetRoleTaskConfig(1001)");
        // seen holds one entry: the second assignment of 4 repeats the state and fires nothing,
        // and 5 is set after unregistering. 24 = last * 10 + 4, so the login state is 2, and the
        // missing task 1001 gives nil.
        Assert.Equal(new object[] { 1.0, 24.0, 5.0, "First win", 100.0, "Bronze", 300.0, null }, read);
    }

    [Fact]
    public void LuaSendsAMessageToThePlatformServerAndItsHandlerGetsTheAnswer()
    {
        NetworkManager net = game.mNetworkManager;
        // Each test that needs a server starts its own, and stops it in finally even when an
        // assertion fails.
        StandInServer server = new StandInServer(new IPEndPoint(IPAddress.Loopback, 0));
        try
        {
            net.ConnectToPS("127.0.0.1", server.EndPoint.Port);
            Assert.True(NetworkTests.FramesUntil(() => net.connPlat));
            LuaTable globals = Lua.GetLuaTable("_G");
            // LuaStringBuffer carries the raw bytes into Lua as a string, without them being read
            // as text.
            globals["request"] = new LuaStringBuffer(Bytes(new AppointmentOperationReq { type = AppointmentOperationType.AOT_QUERY_APPOINTMENT, state = 3 }));
            globals["reqId"] = (uint)MsgID.AppointmentOperationReqID;
            globals["respId"] = (uint)MsgID.AppointmentOperationRespID;
            Lua.DoString(@"
                LuaHelper.RegisterPlatMsgHandler(respId, function(body) answer = body end, 'box')
                LuaHelper.SendPlatMsgFromLua(reqId, request)");
            // The handler gets the body as a Lua string, which is turned back into bytes here and
            // decoded as the response.
            Assert.True(NetworkTests.FramesUntil(() => globals["answer"] != null));
            AppointmentOperationResp resp = ProtoBuf.Serializer.Deserialize<AppointmentOperationResp>(
                new MemoryStream(Encoding.UTF8.GetBytes((string)globals["answer"])));
            Assert.Equal(AppointmentOperationType.AOT_QUERY_APPOINTMENT, resp.type);
            // The server answers with the same type and state that were sent, so matching values
            // show that the request went out intact.
            Assert.Equal(3u, resp.state);
        }
        finally
        {
            // The handler named 'box' is removed, so it is not called again after the test ends.
            Lua.DoString("LuaHelper.UnRegisterPlatMsgHandler(respId, 'box')");
            net.ReturnToLogin();
            server.Stop();
        }
    }

    [Fact]
    public void AHandlerNameHoldsOneFunctionUntilItIsUnregisteredAndASendWithoutConnectionIsDropped()
    {
        LuaTable globals = Lua.GetLuaTable("_G");
        globals["id"] = (uint)MsgID.SyncCloudVoiceStateResID;
        // A handler name holds one function: the second 'x' replaces the first, while 'y' is a
        // separate slot on the same message id.
        Lua.DoString(@"
            calls = ''
            LuaHelper.RegisterGameMsgHandler(id, function() calls = calls .. 'a' end, 'x')
            LuaHelper.RegisterGameMsgHandler(id, function() calls = calls .. 'b' end, 'x')
            LuaHelper.RegisterGameMsgHandler(id, function() calls = calls .. 'c' end, 'y')");
        Pack pack = Packed(new SyncCloudVoiceStateRes(), MsgID.SyncCloudVoiceStateResID);
        game.mNetworkManager.m_gameMsgHandler.HandleMsg(pack);
        Lua.DoString("LuaHelper.UnRegisterGameMsgHandler(id, 'x') LuaHelper.UnRegisterGameMsgHandler(id, 'y')");
        // With both names removed, no handler is left for the id and HandleMsg returns false.
        Assert.False(game.mNetworkManager.m_gameMsgHandler.HandleMsg(pack));
        // "bc": 'a' was replaced before the message arrived, and 'b' and 'c' ran once each.
        Assert.Equal("bc", globals["calls"]);
        // Sent with no game connection; the call returns without error and nothing is sent.
        Lua.DoString("LuaHelper.SendGameMsgFromLua(id, 'x')");
    }

    [Fact]
    public void VoiceRoomsAreNamedAndJoinedThroughTheVoiceServiceAndLuaHearsTheMembersStates()
    {
        object[] joined = Lua.DoString(@"
            local name = LuaHelper.GetVoiceRoomId('77', true, 5, 3)
            LuaHelper.Init('open-1', true)
            return name, LuaHelper.JoinVoiceRoom({ 'team', 7 }), LuaHelper.isJoinedVoice, LuaHelper.QuitVoiceRoom()");
        // The voice service cannot be reached here, so joining returns ServiceUnreachable,
        // isJoinedVoice stays false and quitting returns 0.
        Assert.Equal(new object[] { "2_5_3_77", (double)GCloudVoiceManager.ServiceUnreachable, false, 0.0 }, joined);

        Lua.DoString("heard = 0 LuaHelper.RegistOnSyncCloudVoiceStateData(function() heard = heard + 1 end)");
        SyncCloudVoiceStateRes res = new SyncCloudVoiceStateRes();
        res.state.Add(new CloudVoiceState { accid = "acc-2", mic = 1 });
        // One state message fires the Lua listener once and stores the member states that
        // GetCloudVoiceStates returns.
        game.mNetworkManager.m_gameMsgHandler.HandleMsg(Packed(res, MsgID.SyncCloudVoiceStateResID));
        Assert.Equal(new object[] { 1.0, "acc-2", 1.0 }, Lua.DoString("local s = LuaHelper.GetCloudVoiceStates() return heard, s[1].accid, s[1].mic"));
        // Clearing every delegation proxy removes the listener, so the second message leaves heard
        // at 1.
        Lua.DoString("LuaHelper.ClearAllDelegationProxy()");
        game.mNetworkManager.m_gameMsgHandler.HandleMsg(Packed(res, MsgID.SyncCloudVoiceStateResID));
        Assert.Equal(1.0, Lua.DoString("return heard")[0]);
    }

    [Fact]
    public void BadgesInOpenSlotsGiveTheirAttributesFromTheirLevelOnAndHedgingLevelsFollow()
    {
        // Slot 1 is open with badge 1, slot 2 is locked with badge 2, and slot 3 is open but
        // empty.
        BadgeBook book = new BadgeBook();
        book.slot_list.Add(new BadgeSlot { id = 1, status = BadgeSlotStatus.UNLOCK, badge_id = 1 });
        book.slot_list.Add(new BadgeSlot { id = 2, status = BadgeSlotStatus.LOCKED, badge_id = 2 });
        book.slot_list.Add(new BadgeSlot { id = 3, status = BadgeSlotStatus.UNLOCK, badge_id = 0 });
        RoleInfo low = new RoleInfo { level = 1 };
        RoleInfo high = new RoleInfo { level = 5 };
        // For the level-1 role the third argument makes no difference: only attribute 1 at 5 is
        // given.
        Assert.Equal(new[] { (1u, 5u) }, LuaHelper.GetRoleAttrs(low, book, 0).attrs.Select(a => (a.Key, a.Value)));
        Assert.Equal(new[] { (1u, 5u) }, LuaHelper.GetRoleAttrs(low, book, 2).attrs.Select(a => (a.Key, a.Value)));
        // The level-5 role gives 8 for attribute 1 and adds attribute 2. The pairs are sorted
        // first because the dictionary does not guarantee an order.
        Assert.Equal(new[] { (1u, 8u), (2u, 4u) }, LuaHelper.GetRoleAttrs(high, book, 2).attrs.Select(a => (a.Key, a.Value)).OrderBy(a => a.Item1));
        // A null badge book gives an empty attribute set instead of an error.
        Assert.Empty(LuaHelper.GetRoleAttrs(high, null, 0).attrs);
        Assert.Equal(1u, LuaHelper.GetHedgingsLevel(low, book, 0)[1]);
        Assert.Equal(2u, LuaHelper.GetHedgingsLevel(high, book, 2)[1]);

        // Malformed pairs such as 'bad' and '3:' are skipped, so attrs[3] is nil while 1 and 2
        // keep their values.
        Assert.Equal(new object[] { 5.0, 4.0, null, 2.0, 10.0 }, Lua.DoString(@"
            local attrs = LuaHelper.ParseAttrTable('1:5&2:4&bad&3:')
            local max = LuaHelper.GetDrillClassMax(1)
            return attrs[1], attrs[2], attrs[3], LuaHelper.GetDrillAddClass(1)[1], max[1]"));
        // A slot with no row in the table, such as 9, gives an unlock level of 0.
        Assert.Equal(new object[] { 1.0, 10.0, 0.0, 2.0 }, Lua.DoString(@"
            local group = LuaHelper.GetBadgeGroup()[1]
            return LuaHelper.GetSlotUnlockLevel(1), LuaHelper.GetSlotUnlockLevel(2), LuaHelper.GetSlotUnlockLevel(9), #group"));
    }

    [Fact]
    public void RechargeOffersAreListedByTypeAndUpdatedById()
    {
        // The list lives on the shared player singleton, so it is cleared before and after the
        // test.
        var offers = Singleton<MainPlayer>.Instance.RechargeLimitedList;
        offers.Clear();
        offers.Add(new RechargeActivity { id = 1, type = 2 });
        offers.Add(new RechargeActivity { id = 4, type = 3 });
        offers.Add(new RechargeActivity { id = 5, type = 2 });
        try
        {
            // Three offers are listed and two of them are type 2. Offer 5 is marked recharged and
            // given expiry 99, and the update for id 8 finds no offer and changes nothing.
            Assert.Equal(new object[] { 3.0, 2.0, 5.0, true, 99.0 }, Lua.DoString(@"
                LuaHelper.UpdateRechargeLimitData(5, 1)
                LuaHelper.UpdateRechargeTime(5, 99)
                LuaHelper.UpdateRechargeTime(8, 1)
                local two = LuaHelper.GetRechargeLimitTableByType(2)
                return #LuaHelper.GetRechargeLimitTable(), #two, two[2].id, two[2].recharged, two[2].expire"));
        }
        finally
        {
            offers.Clear();
        }
    }

    [Fact]
    public void RoleDataComesFromThePlayersRoleByLeagueAndItsShownTimesAddUp()
    {
        // Role 3 has qualifying figures 4 of 9 and regular figures 1 of 2, with one skill slot.
        RoleInfo role = new RoleInfo { id = 3 };
        role.qualifying = new GameData { show_win_times = 4, show_race_times = 9 };
        role.regular = new GameData { show_win_times = 1, show_race_times = 2 };
        role.skill_slot_info.Add(new SkillSlotProto { id = 2 });
        Singleton<MainPlayer>.Instance.RoleInfos[3] = role;
        try
        {
            // League 5 picks the qualifying data (9 races) and league 9 gives nil. The shown
            // totals add both leagues, 4 + 1 = 5 wins and 9 + 2 = 11 races. The missing role 4
            // gives nil slots and 0 wins.
            Assert.Equal(new object[] { 9.0, true, 5.0, 11.0, 2.0, true, 0.0 }, Lua.DoString(@"
                return LuaHelper.GetRoleDataByLeagueType(3, 5).show_race_times, LuaHelper.GetRoleDataByLeagueType(3, 9) == nil,
                    LuaHelper.GetRoleShowWinTimes(3), LuaHelper.GetRoleShowRaceTimes(3), LuaHelper.GetSkillslot(3)[1].id,
                    LuaHelper.GetSkillslot(4) == nil, LuaHelper.GetRoleShowWinTimes(4)"));
        }
        finally
        {
            Singleton<MainPlayer>.Instance.RoleInfos.Clear();
        }
    }

    [Fact]
    public void LookupsPickTheirRowsAndFallBackWhereTheRulesSay()
    {
        // SetRoleGradeTags fills the caller's table with one tag, so tags[2] is nil. Level 50
        // falls in the credit row with Index 1, and the path 'cap' matches no quality, giving 0.
        Assert.Equal(new object[] { "Rookie", null, 1.0, 1.0, 1.0, 3.0, 0.0 }, Lua.DoString(@"
            local tags = {}
            LuaHelper.SetRoleGradeTags(1, tags)
            local snatch = LuaHelper.GetSnatchTreasureByType(1)
            local credit = LuaHelper.GetCreditAwardDataByLevel(50)
            return tags[1], tags[2], #snatch, snatch[1].id, credit.Index, LuaHelper.GetHeadRoleQualityByPath('jersey'),
                LuaHelper.GetHeadRoleQualityByPath('cap')"));
        OperatingActivityConfig activity = new OperatingActivityConfig();
        activity.privilege_type.Add(4);
        activity.privilege_value.Add(new OperatingActivityValue());
        activity.privilege_value[0].value.AddRange(new uint[] { 10, 20 });
        // Type 4 sits at position 0, so its values are [10, 20] and index 1 gives 20. Index 2 is
        // out of range and type 5 is absent, and both give 0.
        Assert.Equal(20u, LuaHelper.GetPrivilegeValue(activity, 4, 1));
        Assert.Equal(0u, LuaHelper.GetPrivilegeValue(activity, 4, 2));
        Assert.Equal(0u, LuaHelper.GetPrivilegeValue(activity, 5, 0));
        Assert.Contains("message AppointmentOperationReq", LuaHelper.GetProtoText("AppointmentOperationReq"));
        // Returns the .proto text of a message by name, and null for a name that is not known.
        Assert.Null(LuaHelper.GetProtoText("NoSuchMessage"));
    }

    [Fact]
    public void LuaFunctionsBecomeTheDelegatesThatSortingJsonAndTheFDPadCall()
    {
        // The Lua comparator compares its arguments with tostring. BetterListCB turns it into the
        // comparison delegate that BetterList.Sort needs.
        LuaFunction byName = (LuaFunction)Lua.DoString("return function(a, b) a, b = tostring(a), tostring(b) if a < b then return -1 elseif a > b then return 1 end return 0 end")[0];
        BetterList<UnityEngine.Transform> list = new BetterList<UnityEngine.Transform>();
        foreach (string name in new[] { "c", "a", "b" }) list.Add(new UnityEngine.GameObject(name).transform);
        list.Sort(LuaHelper.BetterListCB(byName));
        Assert.Equal(new[] { "a", "b", "c" }, list.Select(t => t.name));

        // The JSON is turned into a Lua table for the callback. The gamepad listener hears the
        // first connect attempt, as a failure, and not the one after it is removed, so tries - 1
        // and connects are both 0.
        Assert.Equal(new object[] { "ann", 2.0, 7.5, true, 0.0, 0.0 }, Lua.DoString(@"
            local got
            LuaHelper.OnJsonCallFunc('{""name"":""ann"",""list"":[1,2],""rate"":7.5,""ok"":true}', function(v) got = v end)
            local tries, connects = 0, 0
            local listener = LuaHelper.RigistFDOnConnect(function(ok) tries = tries + 1 if ok then connects = connects + 1 end end)
            LuaHelper.ConnectFDGamepad()
            LuaHelper.UnRigistFDOnConnect(listener)
            LuaHelper.ConnectFDGamepad()
            return got.name, got.list[2], got.rate, got.ok, tries - 1, connects"));
    }
}
