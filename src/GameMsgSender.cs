/*
 * Sends the client's match requests to the servers.
 */
using telnorix.proto.msg;

public static class GameMsgSender
{
    /// <summary>Asks the watch server for the watched match's frames from frameID on.</summary>
    public static void RequestWatchPlayFrame(int frameID = 0)
    {
        NetworkConn conn = GameSystem.Instance.mNetworkManager.m_gameConn;
        if (conn == null) return;
        GetWatchPlayFrameReq req = new GetWatchPlayFrameReq();
        req.acc_id = WatchManager.Instance.WatchAccId ?? string.Empty;
        req.frame_num = (uint)frameID;
        conn.SendPack(0, req, MsgID.GetWatchPlayFrameReqID, true);
    }
}
