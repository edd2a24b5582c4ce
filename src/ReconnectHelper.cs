/*
 * Tracks whether missed turns are being replayed, and switches the turn controller and match view
 * between fast replay and normal play. OnReplayBegin sets the flag and FastReplay mode, and
 * disables the view only while the client is loading. OnReplayEnd clears the flags and starts a
 * coroutine on the engine framework that waits out camera-animation states before restoring Normal
 * mode and the view. OnReplayOver clears the same flags and leaves the mode and view unchanged.
 */
using GameCore;
using System.Collections;
using UnityEngine;

public class ReconnectHelper : Singleton<ReconnectHelper> {
    bool _replaying = false;
    public bool Replaying { get { return _replaying; } }
    public void OnReplayBegin() {
        Debug.Log("MatchReplayer.OnReplayBegin");
        _replaying = true;
        Singleton<TurnController>.Instance.playMode = TurnController.PlayMode.FastReplay;
        if (GameSystem.Instance.mClient.curClientState == Client.State.gameLoading) {
            var matchView = GameSystem.Instance.mClient.mCurMatchView;
            matchView.enabled = false;
        }
    }

    public void OnReplayEnd() {
        Debug.Log("MatchReplayer.OnReplayEnd");
        _replaying = false;
        Singleton<MainPlayer>.Instance.inPvpJoining = false;
        GameSystem.Instance.mEngineFramework.StartCoroutine(EnableMatchView());
    }
    public void OnReplayOver() {
        Debug.Log("MatchReplayer.OnReplayOver");
        _replaying = false;
        Singleton<MainPlayer>.Instance.inPvpJoining = false;
    }

    /// <summary>
    /// Polls once per frame. Normal mode is restored even if the match was destroyed meanwhile, but
    /// the view is re-initialised and enabled only for a live match.
    /// </summary>
    IEnumerator EnableMatchView() {
        while (IsCameraAnimState(GameSystem.Instance.mClient.mCurMatch)) {
            yield return null;
        }
        Singleton<TurnController>.Instance.playMode = TurnController.PlayMode.Normal;
        if (GameSystem.Instance.mClient.mCurMatch == null || GameSystem.Instance.mClient.mCurMatch.destroyed) {
            yield break;
        }
        var matchView = GameSystem.Instance.mClient.mCurMatchView;
        // Enabled first: a view that a rejoin disabled while it loaded makes its match screen then.
        matchView.enabled = true;
        matchView.InitStatisticsView();
    }

    bool IsCameraAnimState(GameMatch match) {
        if (match == null) return false;
        var state = match.m_stateMachine.m_curState;
        if (state == null) return false;
        // && binds tighter than ||, so the server-response check applies only to ServerCalculate;
        // the other two states always count as animating.
        if (state.m_eState == MatchState.State.DramaticEnterMatch ||
            state.m_eState == MatchState.State.UseMagic ||
            state.m_eState == MatchState.State.ServerCalculate && !MatchMsgCenter.serverResponsed) {
            return true;
        }
        return false;
    }

    public void RequestFrameInfo() {
        // Asks for the turn after the last one the server confirmed; for example, curServerTurnID
        // 7 requests frame 8.
        int curTurnID = Singleton<TurnController>.Instance.turnManager.curServerTurnID;
        Debug.LogFormat("MatchReplayer.RequestFrameInfo, curTurnID:{0} request:{1}", curTurnID, curTurnID + 1);
        GameMsgSender.SendFrameReq(curTurnID + 1);
    }
}
