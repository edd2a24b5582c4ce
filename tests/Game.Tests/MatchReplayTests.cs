// Replays (the replayer, its debug menu, the replay manager) and spectating (the watch
// manager), through the client's matches.
using System;
using System.Collections.Generic;
using System.IO;
using IM;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;
using MatchType = telnorix.proto.msg.MatchType;

/// <summary>
/// Each test drives the client's match frame by frame. It compares end states as Snapshot strings,
/// and reads what the client sent through a SentConn.
/// </summary>
public class MatchReplayTests : MatchTest
{
    /// <summary>
    /// Builds the scores, match state, each player's position and state, and the ball's position,
    /// state and owner into one string. Two matches that end alike give equal strings.
    /// </summary>
    private static string Snapshot(GameMatch match)
    {
        string text = match.m_homeScore + ":" + match.m_awayScore + " " + match.m_stateMachine.m_curState.m_eState;
        foreach (Player player in match.playerMgr) text += " " + player.position + player.m_StateMachine.m_curState.m_eState;
        UBasketball ball = match.mCurScene.mBall;
        return text + " ball " + ball.position + ball.m_ballState + ball.m_owner;
    }

    /// <summary>The court's scene loaded with the replay menu's enable file as given (none for null): the menus there are.</summary>
    private MatchReplayMenu[] Court(string enable)
    {
        // The enable file is written, or deleted for null, before the street scene loads. One
        // frame then lets the scene's objects start.
        string file = Path.Combine(persistent, "Replay.enable");
        if (enable != null) File.WriteAllText(file, enable);
        else File.Delete(file);
        UnityEngine.SceneManagement.SceneManager.LoadScene("street");
        Frames(1);
        return UnityEngine.Object.FindObjectsOfType<MatchReplayMenu>();
    }

    [Fact]
    public void ReplayerRecordsSavesLoadsAndReplaysAMatchToTheSameEnd()
    {
        // Replays are enabled before the match is created, so the replayer holds its start data.
        File.WriteAllText(Path.Combine(persistent, "Replay.enable"), "1");
        GameMatch match = Start(Data(MatchType.MT_NORMAL, 0, (2u, 1u, false)));
        Assert.Same(match.m_config.matchData.role_players[0].acc_id, MatchReplayer.Instance.startData.role_players[0].acc_id);
        Assert.Equal(ME, MatchReplayer.Instance.replayData.match_info.main_acc_id);
        Seconds(5);
        VirtualGameServer.Instance.ForceExecCmd(Command.Shoot);
        Seconds(5);
        TurnManager turns = TurnController.Instance.turnManager;
        int last = turns.curServerTurnID;
        // Waits until every turn the server sent has run, so the snapshot is taken at the last
        // turn.
        Assert.True(Until(() => turns.curExecTurnID == last, 1));
        // Pausing stops further frames from changing the match before the snapshot and the save.
        game.mClient.pause = true;
        string end = Snapshot(match);
        // There is one recorded turn per server turn, and at least one turn carries input from the
        // forced Shoot.
        Assert.Equal(last, MatchReplayer.Instance.turns.Count);
        Assert.Contains(MatchReplayer.Instance.turns, f => f.inputs.Count > 0);
        MatchReplayer.Instance.Save();
        Assert.True(File.Exists(Path.Combine(persistent, "ReplayData.bytes")));
        MatchReplayer.Instance.PrintTxt();
        string info = File.ReadAllText(Path.Combine(persistent, "MatchInfo.txt"));
        Assert.Contains("match_type->MT_NORMAL", info);
        Assert.Contains("main_acc_id->me", info);

        MatchReplayer.Instance.Close();
        Assert.Null(MatchReplayer.Instance.replayData);
        MatchReplayer.Instance.Save(); // the match stays set, but nothing is left to save over the file
        // Load reads the saved file back, with the same turn count.
        MatchReplayer.Instance.Load();
        Assert.Equal(last, MatchReplayer.Instance.turns.Count);
        // Replay builds a new match in Replay mode with no virtual server. The turn manager
        // already has all the turns.
        MatchReplayer.Instance.Replay();
        GameMatch replayed = game.mClient.mCurMatch;
        Assert.NotSame(match, replayed);
        Assert.Equal(TurnController.PlayMode.Replay, TurnController.Instance.playMode);
        Assert.Null(VirtualGameServer.Instance);
        Assert.Equal(last, TurnController.Instance.turnManager.curServerTurnID);
        // Its loading screen begins it; a button the user presses meanwhile is sent nowhere.
        SentConn gameConn = new SentConn();
        game.mNetworkManager.m_gameConn = gameConn;
        Assert.True(Until(() => replayed.running, 15));
        InputReader.Instance.PressButton(Command.Shoot);
        Assert.True(Until(() => TurnController.Instance.turnManager.curExecTurnID == last, 15));
        // The replay ends in the live match's snapshot. The press sent no ClientInput, and the
        // loaded turns are used up.
        Assert.Equal(end, Snapshot(replayed));
        Assert.Empty(gameConn.Sent<ClientInput>(MsgID.ClientInputID));
        Assert.Empty(MatchReplayer.Instance.turns);
    }

    [Fact]
    public void AReplayedDrillStartsItsAttemptsAtTheSameFramesAndEndsAsTheLiveOne()
    {
        File.WriteAllText(Path.Combine(persistent, "Replay.enable"), "1");
        GameMatch_Practise match = (GameMatch_Practise)Start(Drill(6, (2u, 1u, false)));
        Assert.True(Until(() => match.over, 20));
        // The executed turn id and the fail count are added to the snapshot, so the replay must
        // end on the same frame with the same attempts.
        string end = TurnController.Instance.turnManager.curExecTurnID + " " + match.practise_behaviour.num_fail + " " + Snapshot(match);
        MatchReplayer.Instance.Save();
        MatchReplayer.Instance.Close();
        MatchReplayer.Instance.Load();
        MatchReplayer.Instance.Replay();
        GameMatch_Practise replayed = (GameMatch_Practise)game.mClient.mCurMatch;
        Assert.True(Until(() => replayed.over, 20));
        Assert.Equal(end, TurnController.Instance.turnManager.curExecTurnID + " " + replayed.practise_behaviour.num_fail + " " + Snapshot(replayed));
    }

    [Fact]
    public void ReplayMenuRunsOnlyWithItsEnableFileOnceAndFollowsTheClientsMatch()
    {
        // Only an enable file reading exactly "1" makes a menu. Loading the scene again keeps that
        // single menu.
        Assert.Empty(Court(null));
        Assert.Empty(Court("1\n"));
        MatchReplayMenu menu = Assert.Single(Court("1"));
        Assert.Same(menu, Assert.Single(Court("1")));
        ReplayManager recorder = UnityEngine.Object.FindObjectOfType<ReplayManager>();
        Assert.Same(recorder, ReplayManager.Instance);
        Assert.False(recorder.StartRecording());
        Assert.False(recorder.StopRecording());

        // Creating a match gives the replayer data, and the menu's SaveData button writes the
        // file. Reset clears the data.
        game.mClient.CreateNewMatch(Data(MatchType.MT_NORMAL, 0, (2u, 1u, false)), null);
        Frames(1);
        Assert.NotNull(MatchReplayer.Instance.replayData);
        GUI.ClickButton("SaveData");
        Frames(1);
        Assert.True(File.Exists(Path.Combine(persistent, "ReplayData.bytes")));
        GUI.ClickButton("Hide/Show");
        Frames(1);
        GUI.ClickButton("Hide/Show");
        Frames(1);
        game.mClient.Reset();
        Frames(1);
        Assert.Null(MatchReplayer.Instance.replayData);
    }

    [Fact]
    public void WatchManagerPausesSetsTheSpeedAndRequestsTheWatchedMatchsFrames()
    {
        SentConn gameConn = new SentConn();
        game.mNetworkManager.m_gameConn = gameConn;
        MatchDetailData data = Data(MatchType.MT_NORMAL, 0, (2u, 1u, false));
        // A watch id makes the match a watched one, with no virtual server.
        data.watch_id = "w1";
        game.mClient.CreateNewMatch(data, null);
        GameMatch match = game.mClient.mCurMatch;
        Assert.True(match.isWatching);
        Assert.Null(VirtualGameServer.Instance);
        WatchManager watch = WatchManager.Instance;
        List<bool> toggles = new List<bool>();
        watch.Init(match, game.mClient.mCurMatchView);
        watch.TogglePlayHanlder = toggles.Add;
        watch.SetWatchAccId("star");
        // The handler gets false here. After Reset, TogglePlay(true) does not call it, so toggles
        // stays at one entry.
        watch.TogglePlay(false);
        Assert.Equal(new[] { false }, toggles);
        TurnController.Instance.playMode = TurnController.PlayMode.Watch;
        match.Begin(new telnorix.proto.msg.core.GameBeginResp());
        watch.RequestWatchPlayFrame(5);
        GetWatchPlayFrameReq req = gameConn.Sent<GetWatchPlayFrameReq>(MsgID.GetWatchPlayFrameReqID)[0];
        Assert.Equal(("star", 5u), (req.acc_id, req.frame_num));

        TurnManager turns = TurnController.Instance.turnManager;
        List<telnorix.proto.msg.core.FrameInfo> frames = new List<telnorix.proto.msg.core.FrameInfo>();
        // Three hundred frames arrive at once. One second runs 19 to 21 turns at normal speed and
        // 39 to 41 at speed 2, while a pause holds the turn id.
        for (uint i = 1; i <= 300; i++) frames.Add(new telnorix.proto.msg.core.FrameInfo { frame_num = i });
        turns.NewTurn(frames);
        Assert.True(watch.HasVaildDataRemain);
        Assert.False(watch.HasMoreDataForPlay);
        Seconds(1);
        uint normal = turns.curExecTurnID;
        Assert.InRange(normal, 19u, 21u);
        watch.PlaySpeedChanged(2);
        Seconds(1);
        Assert.InRange(turns.curExecTurnID - normal, 39u, 41u);
        watch.PlayStatusChanged(false);
        uint paused = turns.curExecTurnID;
        Seconds(1);
        Assert.Equal(paused, turns.curExecTurnID);
        watch.PlayStatusChanged(true);
        // Once resumed, the rest run out within 8 seconds: more data is wanted and no valid data
        // remains.
        Assert.True(Until(() => watch.HasMoreDataForPlay, 8));
        Assert.False(watch.HasVaildDataRemain);

        watch.Reset();
        watch.TogglePlay(true);
        Assert.Single(toggles);
        Assert.False(watch.AllProcessLoaded);
    }
}
