/*
 * The piece of MatchMsgCenter (the in-match message handling of the network area) that the match
 * and view areas' files and the watch screen call: going back to the hall, sending the match's end
 * and showing its result, leaving a watched match. MatchMsgCenter.cs holds the full class - the server's answers set serverResponsed and
 * exitGameResp there - ; once it builds, this piece goes.
 */
using System;
using telnorix.proto.msg;
using telnorix.proto.msg.core.conv;

public static partial class MatchMsgCenter
{
    /// <summary>The server has answered the match's end, with this answer.</summary>
    public static bool serverResponsed { get; private set; }
    public static ExitGameResp exitGameResp { get; private set; }

    /// <summary>Back to the hall, or to where the finished match's Lua side returns to.</summary>
    public static void BackToHallByMatch(GameMatch match)
    {
        if (match == null)
        {
            LuaScriptMgr.Instance.CallLuaFunction("jumpToUI", "UIHall");
        }
        else
        {
            LuaScriptMgr.Instance.CallLuaFunction("GameProcessUtil.ReturnFromMatchOrUISelectRole", match.m_config.matchType.ToOrigin(), match.m_config.leagueType.ToOrigin(), false);
        }
    }

    /// <summary>The spectator leaves the watched match.</summary>
    public static void SendWatchGameExit()
    {
        ExitWatchReq req = new ExitWatchReq();
        req.watch_id = GameSystem.Instance.mClient.mCurMatch.m_config.matchData.watch_id;
        GameSystem.Instance.mNetworkManager.m_platConn.SendPack(0, req, MsgID.ExitWatchReqID, true);
    }

    /// <summary>Tells the platform server that the user's match is over.</summary>
    public static void SendMatchResult()
    {
        GameMatch match = GameSystem.Instance.mClient.mCurMatch;
        NetworkConn conn = GameSystem.Instance.mNetworkManager.m_platConn;
        if (match == null || conn == null) return;
        if (match.isWatching)
            conn.SendPack(0, ResultHelperEx.AssembleExitWatchGameReq(GameSystem.Instance.mClient.mCurMatchView.mainAccID, match), MsgID.ExitWatchGameReqID, true);
        else
            conn.SendPack(0, ResultHelperEx.AssembleExitGameReq(MainPlayer.Instance.AccountID, null, match), MsgID.ExitGameReqID, true);
    }

    /// <summary>The result screen of the match.</summary>
    public static void ShowGameResult()
    {
        UIManager.Instance.CreateUI("UIChallengeResult");
    }

    /// <summary>The drill is over: the practice court's screen again.</summary>
    public static void ShowPractiseResult()
    {
        CommonFunction.ShowPopupMsg(CommonFunction.GetConstString("STR_SUCCESS_PRACTICE"), null,
            go => LuaScriptMgr.Instance.CallLuaFunction("jumpToUI", "UIPractice"));
    }

    /// <summary>The connection is lost: a box that tells so (naming who went offline) and runs onClick when closed.</summary>
    public static void ShowOffLine(string offlineName, Action onClick)
    {
        CommonFunction.ShowPopupMsg(CommonFunction.GetConstString("STR_OFFLINE") + offlineName, null, go => { if (onClick != null) onClick(); });
    }
}
