// The network in a match: the platform's game start through MatchMsgCenter and
// GameMsgHandler to a match the stand-in game server runs and to its result screen, a refused
// session, and the replay of missed frames after a reconnect (from the stand-in, in chunks).
using System.Collections.Generic;
using System.Linq;
using System.Net;
using GameServer;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;
using MatchType = telnorix.proto.msg.MatchType;

public class NetworkMatchTests : MatchTest
{
    private readonly StandInServer server = new StandInServer(new IPEndPoint(IPAddress.Loopback, 0));
    private readonly NetworkConn wire = new NetworkConn(new MsgHandler(), "wire", NetworkConnType.ePlatformServer, false);

    public override void Dispose()
    {
        game.mNetworkManager.ReturnToLogin();
        server.Stop();
        base.Dispose();
    }

    /// <summary>The platform's notice that a PvP ladder match starts on the stand-in game server, handed to the platform handler.</summary>
    private MatchDetailData GameStart(string session, uint pvp = 1, LeagueType league = LeagueType.LT_REGULAR)
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("Hall");
        game.mNetworkManager.CurrentGameState = GameState.InGame;
        MatchDetailData data = Data(MatchType.MT_NORMAL, 0, (2u, 1u, false));
        data.isPvP = pvp;
        data.league_type = league;
        NotifyGameStart start = new NotifyGameStart { session_id = session, relay_id = 3, match_data = data };
        start.end_point_list.Add(new GatewayEndpoint { ip = "127.0.0.1", port = (uint)server.EndPoint.Port });
        game.mNetworkManager.m_platMsgHandler.HandleMsg(wire.SerializeToPack(0, start, MsgID.NotifyGameStartID));
        return data;
    }

    private void Game<T>(T msg, MsgID id) where T : ProtoBuf.IExtensible
    {
        game.mNetworkManager.m_gameMsgHandler.HandleMsg(wire.SerializeToPack(0, msg, id));
    }

    [Fact]
    public void AGameStartEntersTheGameServerLoadsTheMatchAndItsFramesRunItToItsResult()
    {
        // The login's reply names the platform server, which takes the match's result at its end.
        VerifyCDKeyResp login = new VerifyCDKeyResp { account_id = ME, plat_ip = "127.0.0.1", plat_port = (uint)server.EndPoint.Port };
        game.mNetworkManager.m_loginMsgHandler.HandleMsg(wire.SerializeToPack(0, login, MsgID.VerifyCDKeyRespID));
        List<string> exceptions = new List<string>();
        Application.LogCallback log = (message, stack, type) => { if (type == LogType.Exception) exceptions.Add(message); };
        Application.logMessageReceived += log;
        GameStart("s1", 1, LeagueType.LT_QUALIFYING);
        Assert.True(NetworkTests.FramesUntil(() => game.mClient.mCurMatch != null && game.mClient.mCurMatch.running && game.mNetworkManager.connPlat));
        Assert.Same(game.mClient.mCurMatch, MatchMsgCenter.match);
        Assert.Equal(NetworkConnType.eGameServer, game.mNetworkManager.m_gameConn.m_type);

        // A button, then the joystick pushed once: the server's frames hold both, then the direction,
        // so the user's player keeps running that way.
        InputReader.Instance.PressButton(Command.Defense);
        Frames(1);
        game.mClient.mInputManager.UiJoystick.direction = 90;
        TurnManager turns = TurnController.Instance.turnManager;
        uint played = turns.curExecTurnID;
        Assert.True(NetworkTests.FramesUntil(() => turns.curExecTurnID > played + 10));
        Assert.True(turns.curServerTurnID >= turns.curExecTurnID);
        Assert.Equal(90, game.mClient.mCurMatchView.mainRole.m_dir);
        Assert.Contains(TurnController.Instance.turns, f => f.inputs.Exists(input => MatchUtils.ConvertInput(input).command == Command.Defense));
        // The frames with no input of the user's ran as the others (the ping reads the user's slot in each).
        Application.logMessageReceived -= log;
        Assert.Empty(exceptions);

        game.mClient.mCurMatch.GameOver();
        Assert.True(NetworkTests.FramesUntil(() => GameObject.Find("UIChallengeResult(Clone)") != null));
        // The lobby opens the ladder's result screen, which plays the answer's scores out to its buttons.
        MainPlayer.Instance.QualifyingNewerInfo = new QualifyingNewerInfo();
        GameObject ladder = UIManager.Instance.CreateUI("UIQualifyingNewerResultPanel");
        Assert.True(Until(() => ladder.transform.Find("Window/Middle/Grid/1/Sprite").GetComponent<UISprite>().spriteName == "com_button_top1", 20));
    }

    [Fact]
    public void AnOfflineGameStartRunsOnTheVirtualServersAnswersAndFrames()
    {
        GameStart("s2", 0);
        Assert.True(NetworkTests.FramesUntil(() => game.mClient.mCurMatch != null && game.mClient.mCurMatch.running));
        Assert.Equal(NetworkConnType.eVirtualServer, game.mNetworkManager.m_gameConn.m_type);
        TurnManager turns = TurnController.Instance.turnManager;
        uint played = turns.curExecTurnID;
        Frames(10);
        Assert.True(turns.curExecTurnID > played);
        // Left as the result error's popup leaves it, the next game start starts a match of its own.
        GameMatch left = game.mClient.mCurMatch;
        game.mClient.Reset();
        GameStart("s3", 0);
        Assert.True(NetworkTests.FramesUntil(() => game.mClient.mCurMatch != null && game.mClient.mCurMatch != left && game.mClient.mCurMatch.running));
    }

    [Fact]
    public void AGameServerThatRefusesTheSessionClosesTheConnectionAndSaysSo()
    {
        GameStart(string.Empty);
        Assert.True(NetworkTests.FramesUntil(() => GameObject.Find("PopupMessage") != null));
        Assert.Null(game.mNetworkManager.m_gameConn);
        Assert.Null(game.mClient.mCurMatch);
        Assert.Equal("The connection to the match was lost", GameObject.Find("PopupMessage").transform.FindChild("Window/Message").GetComponent<UILabel>().text);
    }

    [Fact]
    public void AfterAReconnectTheMatchRejoinsItsGameServerWhichReplaysTheMissedFramesInChunks()
    {
        // The login's reply names the platform server and the session that a reconnect uses.
        VerifyCDKeyResp login = new VerifyCDKeyResp { account_id = ME, session = "me-session", plat_ip = "127.0.0.1", plat_port = (uint)server.EndPoint.Port };
        game.mNetworkManager.m_loginMsgHandler.HandleMsg(wire.SerializeToPack(0, login, MsgID.VerifyCDKeyRespID));
        List<ErrorID> replies = new List<ErrorID>();
        game.mNetworkManager.m_gameMsgHandler.RegisterHandler(MsgID.NextPlayFrameRespID, pack => replies.Add((ErrorID)pack.Deserialize<NextPlayFrameResp>().result));
        GameStart("s1");
        Assert.True(NetworkTests.FramesUntil(() => game.mNetworkManager.connPlat && replies.Count > 0));

        // Both connections are lost while the server's match goes on: the platform's closes and the game
        // connection's heartbeat times out, which shows the reconnect screen.
        game.mNetworkManager.ClosePlatConn();
        replies.Clear();
        TurnManager turns = TurnController.Instance.turnManager;
        int lost = turns.curServerTurnID;
        NetworkConn lostConn = game.mNetworkManager.m_gameConn;
        lostConn.SetEventState(NetworkConn.NetworkEvent.disconnected, "Heartbeat Timeout");
        lostConn.Update(0);
        Assert.True(UIManager.Instance.m_uiNetLoading.play);
        System.Threading.Thread.Sleep(4 * StandInServer.ReplayChunk * StandInServer.FrameMs);

        Assert.True(NetworkTests.FramesUntil(() => replies.Contains(ErrorID.SUCCESS)));
        // The chunks came together, and the frames of the replay ran at once: the match runs at the server's frame.
        Frames(1);
        Assert.True(turns.curServerTurnID - (int)turns.curExecTurnID < StandInServer.ReplayChunk);
        Assert.True(replies.Count >= 4);
        Assert.Equal(ErrorID.SUCCESS, replies[replies.Count - 1]);
        Assert.All(replies.GetRange(0, replies.Count - 1), r => Assert.Equal(ErrorID.GAME_NEXT_CONTINUE, r));
        Assert.True(NetworkTests.FramesUntil(() => TurnController.Instance.playMode == TurnController.PlayMode.Normal && turns.curExecTurnID > lost + 30));
        Assert.False(ReconnectHelper.Instance.Replaying);
        Assert.False(MainPlayer.Instance.inPvpJoining);
        Assert.False(UIManager.Instance.m_uiNetLoading.play);
        // Every frame came once, in order: none was skipped between the replay and the frames after it.
        Assert.Equal(Enumerable.Range(1, turns.curServerTurnID), TurnController.Instance.turns.Select(f => (int)f.frame_num));
    }

    [Fact]
    public void AReconnectWhileTheMatchLoadsRejoinsItAndEndsTheJoiningOnceItBegins()
    {
        VerifyCDKeyResp login = new VerifyCDKeyResp { account_id = ME, session = "me-session", plat_ip = "127.0.0.1", plat_port = (uint)server.EndPoint.Port };
        game.mNetworkManager.m_loginMsgHandler.HandleMsg(wire.SerializeToPack(0, login, MsgID.VerifyCDKeyRespID));
        GameStart("s1");
        Assert.True(NetworkTests.FramesUntil(() => game.mNetworkManager.connPlat && game.mNetworkManager.connGS && game.mClient.curClientState == Client.State.gameLoading));

        // The game connection's heartbeat times out while the match loads: the reconnect screen rejoins
        // the match, whose frames begin once it has loaded.
        game.mNetworkManager.m_gameConn.SetEventState(NetworkConn.NetworkEvent.disconnected, "Heartbeat Timeout");
        Assert.True(NetworkTests.FramesUntil(() => game.mClient.mCurMatch.running && TurnController.Instance.turnManager.curExecTurnID > 0 && !UIManager.Instance.m_uiNetLoading.play));
        Assert.False(MainPlayer.Instance.inPvpJoining);
    }

    [Fact]
    public void MissedFramesReplayFastUntilTheServerHasSentThemAll()
    {
        GameMatch match = Start(Data(MatchType.MT_NORMAL, 0, (2u, 1u, false)));
        VirtualGameServer.paused = true;
        uint next = (uint)TurnController.Instance.turnManager.curServerTurnID + 1;
        PlayFrame chunk = new PlayFrame();
        for (uint i = next; i < next + 40; i++) chunk.frames.Add(new FrameInfo { frame_num = i });

        Game(new NextPlayFrameResp { result = (uint)ErrorID.GAME_NEXT_CONTINUE, frames = chunk }, MsgID.NextPlayFrameRespID);
        Assert.True(ReconnectHelper.Instance.Replaying);
        Assert.Equal(TurnController.PlayMode.FastReplay, TurnController.Instance.playMode);
        Frames(1);
        Assert.Equal(next + 39, TurnController.Instance.turnManager.curExecTurnID);

        MainPlayer.Instance.inPvpJoining = true;
        PlayFrame last = new PlayFrame();
        last.frames.Add(new FrameInfo { frame_num = next + 40 });
        Game(new NextPlayFrameResp { result = (uint)ErrorID.SUCCESS, frames = last }, MsgID.NextPlayFrameRespID);
        Assert.Equal(next + 40, (uint)TurnController.Instance.turnManager.curServerTurnID);
        Assert.False(ReconnectHelper.Instance.Replaying);
        Assert.False(MainPlayer.Instance.inPvpJoining);
        Frames(1);
        Assert.Equal(TurnController.PlayMode.Normal, TurnController.Instance.playMode);
        Assert.True(game.mClient.mCurMatchView.enabled);

        // A rejoin whose missed frames come in one chunk ends with it too.
        MainPlayer.Instance.inPvpJoining = true;
        last.frames[0].frame_num = next + 41;
        Game(new NextPlayFrameResp { result = (uint)ErrorID.SUCCESS, frames = last }, MsgID.NextPlayFrameRespID);
        Assert.False(MainPlayer.Instance.inPvpJoining);
    }

    [Fact]
    public void AMatchThatARejoinCreatesShowsOnceItsMissedFramesAreIn()
    {
        // A rejoin from the hall creates the match and replays while it loads (MatchMsgCenter.ContinueJoinGame).
        game.mClient.CreateNewMatch(Data(MatchType.MT_NORMAL, 0, (2u, 1u, false)), null);
        ReconnectHelper.Instance.OnReplayBegin();
        Assert.True(Until(() => game.mClient.curClientState == Client.State.gaming, 5));
        Game(new NextPlayFrameResp { result = (uint)ErrorID.SUCCESS, frames = new PlayFrame() }, MsgID.NextPlayFrameRespID);
        Frames(1);
        Assert.True(game.mClient.mCurMatchView.enabled);
    }

    [Fact]
    public void TheMatchsEndDuringAReplayEndsTheReplayButLeavesItsModeAndClosesTheGameConnection()
    {
        Start(Data(MatchType.MT_NORMAL, 0, (2u, 1u, false)));
        game.mNetworkManager.ConnectToVGS(string.Empty, 1);
        Game(new NextPlayFrameResp { result = (uint)ErrorID.GAME_NEXT_CONTINUE, frames = new PlayFrame() }, MsgID.NextPlayFrameRespID);
        Assert.True(ReconnectHelper.Instance.Replaying);

        Game(new LogoutResp { type = (uint)LogoutType.LOGOUT_GAME_OVER }, MsgID.LogoutRespID);
        Assert.False(ReconnectHelper.Instance.Replaying);
        Assert.Equal(TurnController.PlayMode.FastReplay, TurnController.Instance.playMode);
        Assert.Null(game.mNetworkManager.m_gameConn);
    }
}
