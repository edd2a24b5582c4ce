// In a match: the credit watch on the user's input and the result the client
// sends at a match's end (ResultHelperEx).
using System.Collections.Generic;
using IM;
using telnorix.proto.msg;
using Xunit;
using CoreMatchType = telnorix.proto.msg.core.MatchType;

public class SystemMatchTests : MatchTest
{
    /// <summary>
    /// Records what the client sends on the platform connection, so a test can read the messages
    /// back by id.
    /// </summary>
    private readonly SentConn plat = new SentConn();

    public SystemMatchTests()
    {
        game.mNetworkManager.m_platConn = plat;
        // The connection is marked connected and updated once before any match starts, which lets
        // later sends go out.
        plat.SetEventState(NetworkConn.NetworkEvent.connected, "up");
        plat.Update(0);
    }

    private GameMatch StartAgainst(MatchDetailData data)
    {
        GameMatch match = Start(data);
        // The wait lasts until the ball is live. The opponent's AI is then switched off so that
        // only the user's input drives play.
        Assert.True(Until(() => match.isBallLive));
        match.playerMgr.GetPlayerByIndex(1).m_aiMgr.m_enable = false;
        return match;
    }

    private List<uint> CreditEvents()
    {
        // Takes the event field of every TriggerCreditEvent sent so far, in sending order.
        return plat.Sent<TriggerCreditEvent>(MsgID.TriggerCreditEventID).ConvertAll(e => e.@event);
    }

    private static void Hold(Command cmd, float seconds)
    {
        InputReader.Instance.PressButton(cmd);
        Seconds(seconds);
        InputReader.Instance.ReleaseButton();
        // The extra frame lets the release be handled before the next step.
        Frames(1);
    }

    [Fact]
    public void DefendHeldDownLongOrAgainAndAgainInPlayIsReportedToThePlatform()
    {
        StartAgainst(Data(MatchType.MT_NORMAL, 0, (2u, 1u, false)));
        // An 11-second hold reports one long-defend event.
        Hold(Command.Defense, 11);
        Assert.Equal(new List<uint> { (uint)CreditEventType.CET_LONG_DEFEND }, CreditEvents());
        Hold(Command.Defense, 3);
        // Two further 3-second holds add a multiple-defend event. The long hold's event stays
        // first in the list.
        Hold(Command.Defense, 3);
        Assert.Equal(new List<uint> { (uint)CreditEventType.CET_LONG_DEFEND, (uint)CreditEventType.CET_MULTIPLE_DEFEND }, CreditEvents());
    }

    [Fact]
    public void ShortHoldsAndOtherButtonsCountNothing()
    {
        StartAgainst(Data(MatchType.MT_NORMAL, 0, (2u, 1u, false)));
        // Four 1.5-second holds count as nothing.
        for (int i = 0; i < 4; i++) Hold(Command.Defense, 1.5f);
        InputReader.Instance.PressButton(Command.Defense);
        Seconds(1.5f);
        // The defend button was left pressed, and a long hold of a different button follows.
        // Neither is reported.
        Hold(Command.Block, 9);
        Assert.Empty(CreditEvents());
    }

    [Fact]
    public void ACareerMatchsEndSendsWhatTheMatchPlayed()
    {
        MatchDetailData data = Data(MatchType.MT_NORMAL, 0, (2u, 1u, false));
        data.league_type = LeagueType.LT_CAREER;
        data.match_time = 4;
        data.room_id = "room 7";
        MatchMsgCenter.notifyGameStart = new NotifyGameStart { session_id = "s7", match_data = data };
        GameMatch match = StartAgainst(data);
        // One far shot by the user, which the expected score below counts as 3 points to 0.
        MatchTests.Shot(match.playerMgr.GetPlayerByIndex(0), new Vector3(0, 0, 4), true);
        // Waits up to 20 for the exit request that the match's end sends.
        Assert.True(Until(() => plat.Sent<ExitGameReq>(MsgID.ExitGameReqID).Count > 0, 20));

        ExitGameReq req = plat.Sent<ExitGameReq>(MsgID.ExitGameReqID)[0];
        Assert.Equal((ME, "room 7", LeagueType.LT_CAREER, 3u, 0u), (req.acc_id, req.room_id, req.league_type, req.team_data.home_score, req.team_data.away_score));
        Assert.Equal(1u, req.team_data.player_data.Find(p => p.acc_id == ME).role_data.far_score);
        Assert.Equal((3u, 0u, 1u), (req.career.score_home, req.career.score_away, req.career.main_role_side));
        RoleMatchData role = Assert.Single(req.career.role_data);
        // The one role entry carries one far score, no near score, and a total of 3.
        Assert.Equal((1u, 1u, 0u, 3u), (role.role_id, role.score_far, role.score_near, role.score_total));
        Assert.Null(req.practice);
    }

    [Fact]
    public void ACareerLossListsNoRolesAndSpecialTrainingSendsItsGoals()
    {
        MatchDetailData data = Data(MatchType.MT_NORMAL, 0, (2u, 1u, false));
        data.league_type = LeagueType.LT_CAREER;
        game.mClient.CreateNewMatch(data, null);
        GameMatch match = game.mClient.mCurMatch;
        Player npc = match.playerMgr.GetPlayerByIndex(1);
        // These goals are credited to the opponent's statistics, not the user's.
        npc.mStatistics.AddGoal(telnorix.proto.msg.core.Area.eNear, 2);
        npc.mStatistics.AddGoal(telnorix.proto.msg.core.Area.eFar, 3);
        match.m_awayScore = 5;
        // The result is built directly, without playing the match.
        ExitGameReq lost = ResultHelperEx.AssembleExitGameReq(ME, "s", match);
        Assert.Equal((0u, 5u, 1u), (lost.career.score_home, lost.career.score_away, lost.career.main_role_side));
        // In a loss no roles are listed, and opposite_score_near stays 0 even though the opponent
        // has goals recorded.
        Assert.Empty(lost.career.role_data);
        Assert.Equal(0u, lost.career.opposite_score_near);

        data = Data((MatchType)CoreMatchType.MT_SPECALTRIN, 2);
        GameMatch_Practise training = new GameMatch_Practise(new GameMatch.Config(telnorix.proto.msg.core.conv.Converter.ToCore(data)));
        training.practise_behaviour.num_complete = 4;
        ExitGameReq trained = ResultHelperEx.AssembleExitGameReq(ME, "s", training);
        Assert.Null(trained.career);
        // The training result carries the completed count as goal_times and has no career part.
        Assert.Equal(4u, trained.practice.goal_times);
    }

    [Fact]
    public void AWatchersResultNamesThePlayersAndKeepsTheScoreFromTheWatchedPlayersSide()
    {
        MatchDetailData data = Data(MatchType.MT_NORMAL, 0);
        data.watch_id = "watch 9";
        PlayerData other = new PlayerData { acc_id = "other", name = "Other" };
        other.roles.Add(new RoleInfoCore { id = 2, index = 1, acc_id = "other" });
        data.role_players.Add(other);
        game.mClient.CreateNewMatch(data, null);
        GameMatch match = game.mClient.mCurMatch;
        match.m_homeScore = 7;
        match.m_awayScore = 4;

        ExitWatchGameReq home = ResultHelperEx.AssembleExitWatchGameReq(ME, match);
        Assert.Equal(("watch 9", 7u, 4u), (home.watch_id, home.team_data.home_score, home.team_data.away_score));
        // Members come out in the match's player order, the user and then the added player.
        Assert.Equal(new[] { "Me", "Other" }, home.members.ConvertAll(m => m.name).ToArray());
        ExitWatchGameReq away = ResultHelperEx.AssembleExitWatchGameReq("other", match);
        // For a watched player on the away side, the two scores are swapped: 4 to 7.
        Assert.Equal((4u, 7u), (away.team_data.home_score, away.team_data.away_score));
    }
}
