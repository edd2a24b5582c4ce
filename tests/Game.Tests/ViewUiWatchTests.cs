// The watch screens: a watched match opens the watch screen when its loading is over, with the
// watched player's board, the play bar that runs the watch server's frames, the box score of both
// teams and the notice of a match that ended abnormally.
using System.Collections.Generic;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;
using FrameInfo = telnorix.proto.msg.core.FrameInfo;
using MatchType = telnorix.proto.msg.MatchType;

public class ViewUiWatchTests : ViewUiTest
{
    /// <summary>Watches Pat (role 1) with a computer team mate against a computer player, until the watch screen is up.</summary>
    private UIWatch Watch()
    {
        MatchDetailData data = Data(MatchType.MT_NORMAL, 0, (2u, 1u, true), (2u, 2u, false));
        data.watch_id = "w1";
        data.role_players[0].acc_id = "pat";
        data.role_players[0].name = "Pat";
        WatchManager.Instance.SetWatchAccId("pat");
        game.mClient.CreateNewMatch(data, null);
        Assert.True(Until(() => game.mClient.mCurMatch.running));
        return UIManager.Instance.m_uiRootBasePanel.GetComponentInChildren<UIWatch>();
    }

    /// <summary>The watch server's frames up to the number given.</summary>
    private static void ServerFrames(uint last)
    {
        List<FrameInfo> frames = new List<FrameInfo>();
        for (uint i = (uint)TurnController.Instance.turnManager.curServerTurnID + 1; i <= last; i++) frames.Add(new FrameInfo { frame_num = i });
        TurnController.Instance.turnManager.NewTurn(frames);
    }

    [Fact]
    public void WatchScreenShowsTheWatchedPlayerAndItsBarPlaysPausesAndSpeedsUpTheMatch()
    {
        UIWatch watch = Watch();
        Assert.Equal(("Pat", "Skilled_SF", "0"), (Find<UILabel>(watch, "CanHideArea/TopRight/Node/Board/PlayerInfo/Name").text,
            Find<UISprite>(watch, "CanHideArea/TopRight/Node/Board/PlayerInfo/Icon").spriteName,
            Find<UILabel>(watch, "CanHideArea/TopRight/Node/Board/DataDetail/Info/Score/Num").text));
        UIWatchPlayBar bar = watch.GetComponentInChildren<UIWatchPlayBar>();
        Assert.Same(watch.transform.Find("CanHideArea/Buttom/BarNode"), bar.transform.parent);

        // 30 seconds of frames (a frame lasts a little under 1/20 s) arrive; the bar follows the frames played.
        ServerFrames(620);
        Seconds(1.5f);
        Assert.Equal("00:01/00:30", Find<UILabel>(bar, "Bar/LabelNum").text);
        Assert.InRange(Find<UIProgressBar>(bar, "Bar/Progress").value, 0.04f, 0.06f);

        Click(bar, "SpeedUp");
        Click(bar, "SpeedUp");
        Assert.Equal(("3X", 3), (Find<UILabel>(bar, "SpeedLabel").text, TurnController.Instance.watchSpeed));
        Click(bar, "PlayBtn");
        Assert.True(game.mClient.pause);
        Assert.Equal("watch_button5", Find<UISprite>(bar, "PlayBtn").spriteName);
        Click(bar, "PlayBtn");
        Assert.False(game.mClient.pause);

        Click(watch, "ButtomLeft/Hide");
        Assert.False(watch.transform.Find("CanHideArea").gameObject.activeSelf);
        Assert.Equal("watch_button2", Find<UIButton>(watch, "ButtomLeft/Hide").normalSprite);
        Click(watch, "ButtomLeft/RoleBtn");
        Assert.Equal(("Slasher", "Skilled_PG"), (Find<UILabel>(watch, "CanHideArea/TopRight/Node/Board/PlayerInfo/Name").text,
            Find<UISprite>(watch, "CanHideArea/TopRight/Node/Board/PlayerInfo/Icon").spriteName));

        // The match leaves the screen with the client's next match.
        game.mClient.Reset();
        Frames(1);
        Assert.Null(UIManager.Instance.m_uiRootBasePanel.GetComponentInChildren<UIWatch>());
    }

    [Fact]
    public void BoxScoreShowsBothTeamsWhileHeldWithWhatEachPlayerDidInTheMatch()
    {
        UIWatch watch = Watch();
        GameMatch match = game.mClient.mCurMatch;
        ServerFrames(3000);
        Assert.True(Until(() => match.isBallLive));
        Player pat = match.playerMgr.GetPlayerByIndex(0), mate = match.playerMgr.GetPlayerByIndex(1), rival = match.playerMgr.GetPlayerByIndex(2);
        foreach (Player p in new[] { mate, rival }) p.m_aiMgr.m_enable = false;
        UBasketball ball = match.mCurScene.mBall;
        mate.GrabBall(ball, false);
        mate.ReleaseBall();
        ball.Pass(mate, pat);
        Assert.True(Until(() => pat.m_bWithBall, 3));
        // Pat shoots a three from the top of the arc and it goes in, from the team mate's pass.
        IM.Vector3 far = new IM.Vector3(0, 0, 4);
        pat.position = far;
        ball.position = far + IM.Vector3.up * 2;
        pat.ReleaseBall();
        UBasket basket = match.mCurScene.mBasket;
        ball.Shoot(pat, basket, basket.GetArea(far), new ShootSolution { success = 1u }, ShootSolution.Type.Shoot);
        Assert.True(Until(() => match.m_homeScore == 3, 3));
        Assert.Equal("3", Find<UILabel>(watch, "CanHideArea/TopRight/Node/Board/DataDetail/Info/Score/Num").text);

        GameObject detail = watch.transform.Find("CanHideArea/TopRight/Node/Detail").gameObject;
        UICamera.Notify(detail, "OnPress", true);
        UIWatchDetailDataPanel panel = Object.FindObjectOfType<UIWatchDetailDataPanel>();
        Assert.True(panel.gameObject.activeSelf);
        WatchDetailItem[] home = panel.transform.Find("Window/We/Grid").GetComponentsInChildren<WatchDetailItem>();
        WatchDetailItem[] away = panel.transform.Find("Window/They/Grid").GetComponentsInChildren<WatchDetailItem>();
        Assert.Equal((2, 1), (home.Length, away.Length));
        Assert.Equal(("Pat", "SF", "3", "0-0", "1-1", "0"), (Find<UILabel>(home[0], "Name").text, Find<UILabel>(home[0], "Position").text,
            Find<UILabel>(home[0], "Score").text, Find<UILabel>(home[0], "AttackTwo").text, Find<UILabel>(home[0], "AttackThree").text, Find<UILabel>(home[0], "Assist").text));
        Assert.Equal(Color.yellow, Find<UILabel>(home[0], "Name").color);
        Assert.Equal(("Slasher", "1", "0"), (Find<UILabel>(home[1], "Name").text, Find<UILabel>(home[1], "Assist").text, Find<UILabel>(home[1], "Score").text));
        Assert.NotEqual(Color.yellow, Find<UILabel>(home[1], "Name").color);
        UICamera.Notify(detail, "OnPress", false);
        Assert.False(panel.gameObject.activeSelf);
    }

    [Fact]
    public void AnAbnormalEndWaitsForTheFramesLeftThenOffersToLeaveTheWatch()
    {
        Watch();
        ServerFrames(40);
        Pack notice = platConn.SerializeToPack(0, new NotifyWatchException { reason = 2 }, MsgID.NotifyWatchExceptionID);
        game.mNetworkManager.m_platMsgHandler.HandleMsg(notice);
        Frames(1);
        Assert.Null(GameObject.Find("PopupMessage"));
        Assert.True(Until(() => GameObject.Find("PopupMessage") != null, 4));
        Assert.True(TurnController.Instance.turnManager.curExecTurnID >= 40);
        GameObject popup = GameObject.Find("PopupMessage");
        Assert.Equal(("The match ended: time is up", "OK"), (Find<UILabel>(popup.transform, "Window/Message").text, Find<UILabel>(popup.transform, "Window/ButtonOK").text));
        Click(popup.transform, "Window/ButtonOK");
        Assert.Equal("w1", platConn.Sent<ExitWatchReq>(MsgID.ExitWatchReqID)[0].watch_id);
    }

    [Fact]
    public void PlayBarAsksForFramesWhenTheyRunOutReconnectingThePlatformOnceAndSlowsDownAtTheEnd()
    {
        UIWatch watch = Watch();
        UIWatchPlayBar bar = watch.GetComponentInChildren<UIWatchPlayBar>();
        UINetLoading reconnect = UIManager.Instance.m_uiNetLoading;
        Assert.Single(gameConn.Sent<GetWatchPlayFrameReq>(MsgID.GetWatchPlayFrameReqID));
        // The platform connection is down: the bar reconnects it once, with the login's session.
        Singleton<PlatNetwork>.Instance.SaveCDKeyRespResult(new VerifyCDKeyResp { account_id = ME, session = "s1" });
        Seconds(3.1f);
        NetworkConn reconnecting = game.mNetworkManager.m_platConn;
        Assert.NotSame(platConn, reconnecting);
        Assert.True(reconnect.play);
        Seconds(3);
        Assert.Same(reconnecting, game.mNetworkManager.m_platConn);
        // It comes back.
        game.mNetworkManager.ClosePlatConn();
        game.mNetworkManager.m_platConn = platConn;
        platConn.SetEventState(NetworkConn.NetworkEvent.connected, "up");
        gameConn.SetEventState(NetworkConn.NetworkEvent.connected, "up");
        Seconds(3);
        Assert.Equal(2, gameConn.Sent<GetWatchPlayFrameReq>(MsgID.GetWatchPlayFrameReqID).Count);

        // With more than 200 frames in hand, nothing is asked for; the speed goes up to 4 at most and
        // back to 1 once the frames in hand run low, when they are asked for again.
        ServerFrames(1000);
        Seconds(3);
        Assert.Equal(2, gameConn.Sent<GetWatchPlayFrameReq>(MsgID.GetWatchPlayFrameReqID).Count);
        for (int i = 0; i < 5; i++) Click(bar, "SpeedUp");
        Assert.Equal(("4X", 4), (Find<UILabel>(bar, "SpeedLabel").text, TurnController.Instance.watchSpeed));
        Assert.True(Until(() => Find<UILabel>(bar, "SpeedLabel").text == "1X", 12));
        Assert.Equal(1, TurnController.Instance.watchSpeed);
        Assert.True(Until(() => gameConn.Sent<GetWatchPlayFrameReq>(MsgID.GetWatchPlayFrameReqID).Count == 3, 3));
        Click(bar, "SpeedCut");
        Assert.Equal("1X", Find<UILabel>(bar, "SpeedLabel").text);
    }
}
