/*
 * Dispatches in-match game-server messages by message ID. Handshake, begin and instruction
 * messages go to MatchMsgCenter, and the private methods here handle the rest. Each one
 * deserializes the Pack into its protobuf type and passes it to a shared singleton: the
 * TurnController's turn manager for frames, VirtualGameServer for inputs and missed-frame
 * requests, WatchManager for spectating, ReconnectHelper for replay state, and the
 * NetworkManager's game connection for connect and disconnect events. Turn-manager calls are
 * skipped while it is null, so frames that arrive before it exists are dropped.
 */
using System;
using System.Collections.Generic;
using telnorix.proto.msg;
using telnorix.proto.msg.core.conv;

public class GameMsgHandler : MsgHandler
{
    public GameMsgHandler()
    {
        m_strId = "gs";
        // Six IDs are bound to static MatchMsgCenter handlers and the rest to instance methods of
        // this class.
        RegisterHandler(MsgID.EnterGameSrvRespID, MatchMsgCenter.OnEnterGameSrv);
        RegisterHandler(MsgID.GameBeginReqID, MatchMsgCenter.HandleGameBeginReq);
        RegisterHandler(MsgID.EnterGameSrvID, MatchMsgCenter.HandleEnterGameSrvReq);
        RegisterHandler(MsgID.GameBeginRespID, MatchMsgCenter.HandleGameBeginResp);
        RegisterHandler(MsgID.InstructionReqID, MatchMsgCenter.HandleInstructionReq);
        RegisterHandler(MsgID.InstructionBroadcastID, MatchMsgCenter.HandleBroadcast);
        RegisterHandler(MsgID.ClientInputID, HandleClientInput);
        RegisterHandler(MsgID.PlayFrameID, HandleNewTurn);
        RegisterHandler(MsgID.GetWatchPlayFrameRespID, HanleWatchPlayFrame);
        RegisterHandler(MsgID.NextPlayFrameRespID, HandleNextPlayFrameResp);
        RegisterHandler(MsgID.MissFrameReqID, HandleMissFrameReq);
        RegisterHandler(MsgID.BroadcastFrameSyncID, HandleFrameSyncBroadcast);
        RegisterHandler(MsgID.GatewayHandshakeRespID, HandleHandShake);
        RegisterHandler(MsgID.LogoutRespID, LogoutRespHandle);
    }

    /// <summary>
    /// A non-success result only skips the log line; the rest runs regardless. Math.Min lets the
    /// game timeout only shrink: a stored 30 and a server heartbeat of 20 give 20, and a later 40
    /// leaves it at 20.
    /// </summary>
    private void HandleHandShake(Pack pack)
    {
        GatewayHandshakeResp handshake = pack.Deserialize<GatewayHandshakeResp>();
        if (handshake.result == (uint)(ErrorID.SUCCESS))
            UnityEngine.Debug.LogFormat("Gameserver connected!");
        NetworkProfiler.m_gameTimeout = Math.Min(NetworkProfiler.m_gameTimeout, (float)handshake.heartbeat_timeout);
        var m_gameConn = GameSystem.Instance.mNetworkManager.m_gameConn;
        if (m_gameConn != null)
            m_gameConn.SetEventState(NetworkConn.NetworkEvent.connected, "Game Handshake");
    }

    private void HandleClientInput(Pack pack)
    {
        var clientInput = pack.Deserialize<ClientInput>();
        VirtualGameServer.Instance.AddInput(clientInput);
    }

    /// <summary>
    /// Spectator frame stream. Frames from SUCCESS, WATCH_FRAME_END and WATCH_ALREADY_OVER
    /// responses are all applied. Only SUCCESS asks WatchManager for the next chunk, so the request
    /// and response loop continues until one of the two end codes arrives. Any other result logs an
    /// error and drops the frames.
    /// </summary>
    private void HanleWatchPlayFrame(Pack pack)
    {
        var resp = pack.Deserialize<GetWatchPlayFrameResp>();
        var result = (ErrorID) resp.result;

        UnityEngine.Debug.LogFormat("Handle watch play frame:{0}", result);

        if (result == ErrorID.SUCCESS || result == ErrorID.WATCH_FRAME_END || result == ErrorID.WATCH_ALREADY_OVER)
        {
            if (Singleton<TurnController>.Instance.turnManager != null && resp.play_frame != null)
                Singleton<TurnController>.Instance.turnManager.NewTurn(resp.play_frame.ToCore().frames);

            if (result == ErrorID.SUCCESS)
            {
                Singleton<WatchManager>.Instance.RequestWatchPlayFrame();
            }
            else if (result == ErrorID.WATCH_FRAME_END)
            {
                UnityEngine.Debug.LogWarning("WatchFrameEnd");
            }
            else if (result == ErrorID.WATCH_ALREADY_OVER)
            {
                UnityEngine.Debug.LogWarning("Watch_ALREADY_OVER");
                // Only the already-over case marks everything loaded; WATCH_FRAME_END just logs.
                Singleton<WatchManager>.Instance.AllProcessLoaded = true;
            }
        }
        else
        {
            UnityEngine.Debug.LogError("Handle Watch Play Frame Error!");
        }
    }

    /// <summary>
    /// Live frame push. The ping estimate is updated even when there is no turn manager to take the
    /// frames.
    /// </summary>
    private void HandleNewTurn(Pack pack)
    {
        var playFrame = pack.Deserialize<PlayFrame>();
        if (Singleton<TurnController>.Instance.turnManager != null)
            Singleton<TurnController>.Instance.turnManager.NewTurn(playFrame.ToCore().frames);

        Singleton<NetworkProfiler>.Instance.CalcPingValue(playFrame);
    }

    /// <summary>
    /// Reconnect replay chunks. Frames reach the turn manager before the result is read, so the
    /// last chunk is applied before OnReplayEnd runs. GAME_NEXT_CONTINUE enters replay mode once
    /// and SUCCESS leaves it; other results change nothing.
    /// </summary>
    private void HandleNextPlayFrameResp(Pack pack)
    {
        var resp = pack.Deserialize<NextPlayFrameResp>();
        var result = (ErrorID) resp.result;
        UnityEngine.Debug.LogFormat("HandleNextPlayFrameResp, result: {0}", result);

        if (resp.frames != null)
        {
            telnorix.proto.msg.core.PlayFrame frame = resp.frames.ToCore();
            List<telnorix.proto.msg.core.FrameInfo> frames = frame.frames;
            if (Singleton<MainPlayer>.Instance.inPvpJoining)
            {
                // While joining PvP, an empty frame list returns early, which also skips the
                // replay-state handling below.
                if (frames.Count <= 0)
                {
                    UnityEngine.Debug.LogError("No frame in msg PlayFrame.");
                    return;
                }
                var first = frames[0].frame_num;
                var last = frames[frames.Count - 1].frame_num;
                UnityEngine.Debug.LogFormat("HandleNextPlayFrameResp, {0} - {1}, Count:{2}", first, last, frames.Count);
            }
            
            if (Singleton<TurnController>.Instance.turnManager != null)
                Singleton<TurnController>.Instance.turnManager.NewTurn(frames);
        }
        if (result == ErrorID.SUCCESS)
        {
            // The last chunk ends a rejoin also when the missed frames came in this one chunk.
            Singleton<MainPlayer>.Instance.inPvpJoining = false;
            if(Singleton<ReconnectHelper>.Instance.Replaying)
                Singleton<ReconnectHelper>.Instance.OnReplayEnd();
        }
        else if (result == ErrorID.GAME_NEXT_CONTINUE)
        {
            if(!Singleton<ReconnectHelper>.Instance.Replaying)
                Singleton<ReconnectHelper>.Instance.OnReplayBegin();
        }
    }

    private void HandleMissFrameReq(Pack pack)
    {
        var missFrameReq = pack.Deserialize<MissFrameReq>();
        VirtualGameServer.Instance.OnReqMissedFrame(missFrameReq);
    }

    private void HandleFrameSyncBroadcast(Pack pack)
    {
        var frameSync = pack.Deserialize<BroadcastFrameSync>();
        if (Singleton<TurnController>.Instance != null)
            Singleton<TurnController>.Instance.HandleFrameSync(frameSync);
    }

    /// <summary>
    /// Decides by logout type only; the result code is just logged. Ready-timeout and
    /// server-offline raise a disconnected event without closing the connection. Game-over and the
    /// fallback case close it. GAME_NO_SYNC leaves it alone.
    /// </summary>
    private static void LogoutRespHandle(Pack pack)
    {
        LogoutResp logout = pack.Deserialize<LogoutResp>();
        var result = (ErrorID) logout.result;
        LogoutType type = (LogoutType) logout.type;
        
        UnityEngine.Debug.LogFormat("LogoutRespHandle(Game), result:{0} type:{1}", result, type);

        NetworkManager networkManager = GameSystem.Instance.mNetworkManager;
        if (type == LogoutType.LOGOUT_GAME_READY_TIMEOUT)
        {
            if (networkManager.m_gameConn != null)
                networkManager.m_gameConn.SetEventState(NetworkConn.NetworkEvent.disconnected, "LOGOUT_GAME_READY_TIMEOUT");
        }
        else if (type == LogoutType.LOGOUT_GAME_OVER)
        {
            // WaitExitGame runs before the connection is closed, and replay mode is wound up with
            // OnReplayOver rather than OnReplayEnd.
            MatchMsgCenter.WaitExitGame();
            networkManager.CloseGameServerConn();

            if(Singleton<ReconnectHelper>.Instance.Replaying)
                Singleton<ReconnectHelper>.Instance.OnReplayOver();
        }
        else if (type == LogoutType.LOGOUT_SERVER_OFFLINE)
        {
            if (networkManager.m_gameConn != null)
                networkManager.m_gameConn.SetEventState(NetworkConn.NetworkEvent.disconnected, "LOGOUT_SERVER_OFFLINE");
        }
        else if (type == LogoutType.GAME_NO_SYNC)
        {
            //游戏不同步,返回到登录界面
            CommonFunction.ShowPopupMsg(CommonFunction.GetConstString("STR_GAME_NO_SYNC"), null, (go) =>
            {
                // Runs from the popup's callback, not when the message arrives.
                GameSystem.Instance.mNetworkManager.ReturnToLogin();
            }, null, null, null);
        }
        else
        {
            networkManager.CloseGameServerConn();
            
            if(Singleton<ReconnectHelper>.Instance.Replaying)
                Singleton<ReconnectHelper>.Instance.OnReplayEnd();

            GameMatch match = GameSystem.Instance.mClient.mCurMatch;
            // Only a spectated match exits through the Lua ExitWatchGame function.
            if (match != null && match.isWatching)
            {
                LuaScriptMgr.Instance.CallLuaFunction("ExitWatchGame");
            }
        }
    }
}
