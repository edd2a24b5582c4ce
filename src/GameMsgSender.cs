/*
 * Sends the client's match requests to the servers.
 */
using telnorix.proto.msg;

public static class GameMsgSender
{
    /// <summary>
    /// A player's short message to the match (the receivers by recvType): the match shows and says
    /// it as the game server's broadcast of it does.
    /// </summary>
    public static void SendGameShortMsg(Player player, uint msgId, uint recvType)
    {
        MatchView matchView = GameSystem.Instance.mClient.mCurMatchView;
        if (matchView != null) matchView.OnBroadcast(msgId, (uint)player.index);
    }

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

    /// <summary>Tells the game server that the match is loaded, so that it begins the match.</summary>
    public static void SendGameBegin()
    {
        NetworkConn conn = GameSystem.Instance.mNetworkManager.m_gameConn;
        if (conn == null) return;
        conn.SendPack(0, new GameBeginReq(), MsgID.GameBeginReqID, true);
    }

    /// <summary>Tells the platform how far (percent) this player's match loading is, for the others of a PvP match.</summary>
    public static void SendPVPLoadProgress(uint progress)
    {
        NetworkConn conn = GameSystem.Instance.mNetworkManager.m_platConn;
        if (conn == null) return;
        conn.SendPack(0, new PVPLoadProgress { progress = progress }, MsgID.PVPLoadProgressID);
    }

    /// <summary>Enters the game server with the match's session; the server answers EnterGameSrvResp.</summary>
    public static void SendEnterGameSrv(string sessionId)
    {
        NetworkConn conn = GameSystem.Instance.mNetworkManager.m_gameConn;
        if (conn == null) return;
        conn.SendPack(0, new EnterGameSrv { session_id = sessionId ?? string.Empty }, MsgID.EnterGameSrvID, true);
    }

    /// <summary>Asks the game server for the frames from frameID on (NextPlayFrameResp brings them).</summary>
    public static void SendFrameReq(int frameID)
    {
        NetworkConn conn = GameSystem.Instance.mNetworkManager.m_gameConn;
        if (conn == null) return;
        conn.SendPack(0, new NextPlayFrame { next_frame_num = (uint)frameID }, MsgID.NextPlayFrameID, true);
    }

    /// <summary>
    /// Sends the user's input to the game server with a new ping ID, whose send time the network
    /// profiler keeps until the frame echoes the ID; a released button sends no command.
    /// </summary>
    public static void SendInput(InputDirection dir, Command cmd)
    {
        NetworkConn conn = GameSystem.Instance.mNetworkManager.m_gameConn;
        MatchView matchView = GameSystem.Instance.mClient.mCurMatchView;
        if (conn == null || matchView == null || matchView.mainRole == null) return;
        NetworkProfiler profiler = Singleton<NetworkProfiler>.Instance;
        uint pingID = profiler.GeneratePingID;
        profiler.CachedID(pingID, Utils.TickSinceStartup64());
        Player mainRole = matchView.mainRole;
        Command command = dir == InputDirection.INPUT_DOWN ? cmd : Command.None;
        conn.SendPack(0, new ClientInput { input = TurnManager.EncodeInput(mainRole.index, command, Singleton<InputReader>.Instance.joystickDir, pingID) }, MsgID.ClientInputID);
    }
}
