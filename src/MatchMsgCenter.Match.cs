/*
 * The piece of MatchMsgCenter (the in-match message handling of the network area) that the match
 * area's files and the watch screen call. MatchMsgCenter.cs holds the full class; once it builds, this piece goes.
 */
using telnorix.proto.msg;
using telnorix.proto.msg.core.conv;

public static partial class MatchMsgCenter
{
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
}
