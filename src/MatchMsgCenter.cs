/*
 * Routes match-lifecycle packets between the platform connection, the game server (real or
 * virtual) and the Lua UI scripts. Early match packets are queued until the client is in game and
 * nothing is loading. A game-start notice stores its data and connects to a game server, and the
 * enter-server response then creates, rejoins or resumes the match. Sending and receiving the exit
 * request turns the server's result into player progress and result screens. All state is static
 * and shared: the current match, the last start notice, the last exit response and its raw pack, a
 * score delta, two flags and several coroutine handles. Assigning `match` resets the per-match
 * part of that state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using telnorix.proto.msg;
using telnorix.proto.msg.core.conv;
using IM;
using LuaInterface;
using UnityEngine;
using UnityEngine.SceneManagement;
using MatchType = telnorix.proto.msg.MatchType;

public static class MatchMsgCenter
{
    #region *** FIELD ***
    /// <summary>
    /// Backing store for `match`. Only assignments through the property clear the exit-related
    /// state; writing this field directly does not.
    /// </summary>
    static GameMatch _match;
    /// <summary>
    /// Raw exit-response pack, kept so ShowGameResult and ShowPractiseResult can deserialize it
    /// again and hand its body buffer to Lua. It is set by ProcessGameResult on a success or loss
    /// result and by ExitWatchGameRespHanlder, and cleared whenever `match` is assigned.
    /// </summary>
    static Pack exitGameRespPack;
    /// <summary>
    /// Ladder score change from the last processed result. It is computed only for the regular and
    /// challenge leagues and passed to the result UI. It resets to 0 on every match assignment.
    /// </summary>
    static int scoreDelta;
    /// <summary>
    /// Shared handle for both the queue-draining coroutine and the deferred-join coroutine.
    /// GameStartHandler and ExitGameRespHandler stop whichever one it currently refers to.
    /// </summary>
    static Coroutine coJoinGame;
    /// <summary>
    /// Non-null only while WaitGameStart is pending. OnEnterPlat stops a previous run before
    /// starting a new one, so at most one timeout is tracked here.
    /// </summary>
    static Coroutine coWaitGameStart;
    /// <summary>
    /// Guards WaitExitGame so a second call cannot start a parallel timeout. CoWaitExitGame clears
    /// it when it finishes.
    /// </summary>
    static Coroutine coWaitExitGame;

    /// <summary>
    /// Last start notice received. EnterMatch, OnGameServerConn, OptionExitMatch and
    /// SendMatchResult read its session id and match data, so they need a notice to have been
    /// handled first. It is cleared when `match` is set to null and before OnEnterPlat waits for a
    /// fresh one.
    /// </summary>
    public static NotifyGameStart notifyGameStart;
    /// <summary>
    /// Click handlers for the three popups below are created lazily on first use and then reused.
    /// Each one reads state such as `match` when it is clicked, not when it was created.
    /// </summary>
    static UIEventListener.VoidDelegate onEnterGameFailedClick;
    static UIEventListener.VoidDelegate onResultErrorClick;
    static UIEventListener.VoidDelegate onPractiseSuccessClick;
    /// <summary>
    /// Packets that arrived before the client could act on them, drained in arrival order by
    /// ContinueProcess.
    /// </summary>
    public static Queue<Pack> processQueue = new Queue<Pack>();
    static bool _isInProcess = false;
    #endregion

    #region *** PROPERTY ***
    //用来暂存对局相关的数据，不放在objectManager作为全局保留数据
    public static GameMatch match
    {
        set
        {
            // Assigning any match, including null, drops the previous match's exit request, exit
            // response, raw pack, both flags and the score delta. notifyGameStart is cleared only
            // for null, so a non-null match keeps the start notice whose session id later exit
            // requests read.
            _match = value;
            exitGameResp = null;
            exitGameRespPack = null;
            matchResultSent = false;
            serverResponsed = false;
            cachedExitGameReq = null;
            scoreDelta = 0;
            if (value == null)
            {
                notifyGameStart = null;
            }
        }
        get
        {
            return _match;
        }
    }

    /// <summary>
    /// Reset to null on each match assignment and only set privately.
    /// </summary>
    public static ExitGameReq cachedExitGameReq { get; private set; }
    public static MatchFrameData cachedFrameData { get; private set; }
    public static SecurityEndGame cachedSecuriyEndGame { get; private set; }
    public static ExitGameResp exitGameResp { get; private set; }

    /// <summary>
    /// True once SendMatchResult has sent the exit or exit-watch request for the current match. It
    /// stays false if the platform was disconnected at that moment.
    /// </summary>
    public static bool matchResultSent { get; private set; }
    /// <summary>
    /// Set by either exit-response handler. CoWaitExitGame and OnEnterPlat check it to decide
    /// whether the player is still waiting on the server.
    /// </summary>
    public static bool serverResponsed { get; private set; }

    #endregion

    /// <summary>
    /// Yield instruction that waits a number of seconds of unscaled time, so it keeps counting
    /// while Time.timeScale is 0. Unity calls MoveNext once per frame and keeps waiting while it
    /// returns true. For example, 5 seconds at 60 frames per second ends after about 300 frames.
    /// </summary>
    class WaitRealTime : IEnumerator
    {
        float _seconds;
        float _accumTime;

        public WaitRealTime(float seconds)
        {
            _seconds = seconds;
            _accumTime = 0;
        }

        object IEnumerator.Current
        {
            get { return null; }
        }

        bool IEnumerator.MoveNext()
        {
            // Unscaled delta is used so a paused or slowed game does not stretch the timeout.
            _accumTime += Time.unscaledDeltaTime;

            // Stops once the accumulated time reaches the limit. With a limit of 0 the first
            // MoveNext already returns false.
            return _accumTime < _seconds;
        }

        /// <summary>
        /// Reset does nothing, so an instance cannot be rerun; each wait creates a new one.
        /// </summary>
        void IEnumerator.Reset()
        {
        }
    }

    #region *** METHOD ***


    //====================== PROCESS QUEUE ==================
    public static void AddProcessPack(Pack pack)
    {
        // The check runs before Enqueue, so only the first pack into an empty queue starts a
        // drainer; later packs join the queue it is already waiting on. Once the drainer has
        // emptied the queue and finished, the next pack starts a new one.
        if (processQueue.Count == 0)
        {
            coJoinGame = GameSystem.Instance.mEngineFramework.StartCoroutine(ContinueProcess());
        }

        Debug.LogFormat("=====AddProcessPack->the pack messageID:{0},current ProcessQueue Count:{1}", pack.MessageID.ToString(), processQueue.Count);

        // Enqueuing after StartCoroutine is fine. ContinueProcess always yields at least once, at
        // WaitForEndOfFrame, before reading the queue, so this pack is present when draining
        // begins.
        processQueue.Enqueue(pack);
    }

    /// <summary>
    /// Waits for four conditions in order: the network reports InGame, one end of frame passes, no
    /// scene is loading, and the client is no longer in gameLoading. It then drains every queued
    /// pack within a single frame.
    /// </summary>
    static IEnumerator ContinueProcess()
    {
        while(GameSystem.Instance.mNetworkManager.CurrentGameState != GameState.InGame)
            yield return null;

        // This yield guarantees the pack enqueued right after StartCoroutine is seen, even when
        // all the wait conditions already hold.
        yield return new WaitForEndOfFrame();

        while(SceneManager.Instance.CurrentSceneState == LoadSceneState.Loading)
            yield return null;

        while (GameSystem.Instance.mClient.curClientState == Client.State.gameLoading)
            yield return null;

        //处理排队的信息
        while (processQueue.Count > 0)
        {
            // Count is checked on every pass, so a handler that clears the queue stops the
            // remaining packs. Packs added during draining are handled in the same loop.
            HandleProcessPack(processQueue.Dequeue());
            Debug.LogFormat("====Left Process Pack Count:{0}====",processQueue.Count);
        }
    }

    /// <summary>
    /// Dispatches on message id. Most ids are forwarded to a Lua function whose single argument is
    /// the raw body buffer; ids not listed are dropped. Room-destroy, match-over and exit responses
    /// also clear the queue, so nothing queued after them is handled.
    /// </summary>
    static void HandleProcessPack(Pack pack)
    {
        object[] param = new object[1];
        // The Lua buffer is built before the id is checked, so it is created even for the ids
        // handled in C#.
        param[0] = pack.BodyBuffer.GetLuaBuffer();
        if (pack.MessageID == (uint)MsgID.MatchInfoNotifyID)      //一个比赛段信息
        {
            LuaScriptMgr.Instance.CallLuaFunction("GameProcessUtil.HandleMatchInfo", param);
        }
        else if (pack.MessageID == (uint)MsgID.SelectFightRoleNotifyID) //角色选择信息，一般是巅锋赛
        {
            LuaScriptMgr.Instance.CallLuaFunction("GameProcessUtil.SelectFightRoleHandle", param); 
        }
        else if (pack.MessageID == (uint)MsgID.NotifyEntryPrepareRespID)
        {
            LuaScriptMgr.Instance.CallLuaFunction("GameProcessUtil.HandleNotifyEntryPrepareResp", param);
        }
        else if (pack.MessageID == (uint)MsgID.NotifyRoomDestroyID)
        {
            LuaScriptMgr.Instance.CallLuaFunction("RoomByTypeCtrl.DestroyRoomHander", param);
            // Cleared after the Lua call, so the room-destroy handler still runs first.
            processQueue.Clear();
        }
        else if (pack.MessageID == (uint)MsgID.MatchOverNotifyID)
        {
            LuaScriptMgr.Instance.CallLuaFunction("GameProcessUtil.OnMatchOver", param);
            processQueue.Clear();
        }
        else if (pack.MessageID == (uint)MsgID.NotifyGameStartID)
        {
            GameStartHandler(pack);
        }
        else if (pack.MessageID == (uint)MsgID.ExitGameRespID)
        {
            // Cleared before the exit is processed, unlike the room-destroy and match-over
            // branches, which clear after their Lua call.
            processQueue.Clear();
            ExitGameRespHandler(pack);
        }
    }

    #region ***BEFORE ENTER GAME SERVER***
    //主发流程
        //玩家进入联机房间------------
        //请求比赛房间的开始比赛 或者匹配-----------
        //等待所有人准备好-----------
        //服务器发送遭遇
        //所有人收到遭遇后----1发回player GameBeginReq---2发送MatchInfo Req
        //平台GameBeginResp 查询数据库
        //比赛相关信息返回给客户端

    public static void GameStartHandler(Pack pack)
    {
        // Parses and stores the start notice, picks a gateway endpoint, then takes one of three
        // paths. For a non-PvP notice it sets the turn length, and on a rejoin with no local match
        // it ends that match on the platform and stops. If the local match is already over, it
        // resends the result instead of connecting. Otherwise it flags a rejoin if needed and
        // connects.
        Debug.Log("1927  GameStartHandler");
        // Leftover queued packs and a pending join belong to the state before this notice. If the
        // stopped coroutine was the drainer, the queue is now empty, so the next AddProcessPack
        // starts a fresh one.
        processQueue.Clear();
        if (coJoinGame != null)
        {
            GameSystem.Instance.mEngineFramework.StopCoroutine(coJoinGame);
        }
        notifyGameStart = pack.Deserialize<NotifyGameStart>();

        //保存观战时，控制观战者自动开始的accid
        if(!string.IsNullOrEmpty(notifyGameStart.match_data.watch_id))
        {
            WatchManager.Instance.SetWatchAccId(notifyGameStart.acc_id);
        }

        GatewayEndpoint ipPort = null;
        // An empty endpoint list falls back to a default-constructed endpoint, so protocol, ip and
        // port keep their default values. For a non-PvP match ConnectGameServer ignores ip and
        // port anyway.
        if (notifyGameStart.end_point_list.Count > 0)
        {
            ipPort = notifyGameStart.end_point_list[0];
        }
        else
        {
            ipPort = new GatewayEndpoint();
        }

        GameSystem.Instance.mNetworkManager.m_gameConnType = ipPort.protocol ;
        GameMatch curMatch = GameSystem.Instance.mClient.mCurMatch;

        if (notifyGameStart.match_data.isPvP == 0)
        {
            // update_interval is in milliseconds and TURN_LENGTH in seconds; for example, 100
            // gives 0.1 seconds per turn. This is set only for non-PvP matches.
            VirtualGameServer.TURN_LENGTH = notifyGameStart.match_data.update_interval / 1000.0f;
            //当在主界面但是收到了GameStart消息, 应该是rejoin过来的。发送退出消息到服务器以结束匹配
            if (notifyGameStart.rejoin == 1 && curMatch == null)
            {
                ExitGameReq req = new ExitGameReq();
                req.exit_type = ExitMatchType.EMT_END;
                // Without a platform connection nothing is sent, but the method still returns
                // without connecting to a game server.
                if(GameSystem.Instance.mNetworkManager.m_platConn != null)
                {
                    GameSystem.Instance.mNetworkManager.m_platConn.SendPack(0, req, MsgID.ExitGameReqID, true);
                }
                return;
            }
        }

        //当收到GameStart消息, 重进的时候已经打完，发送R结果消息
        if (curMatch != null && curMatch.over)
        {
            // SendMatchResult needs notifyGameStart, which was just stored above, for the session
            // id.
            SendMatchResult();
            return;
        }
        //正在比赛中reJoin
        if (notifyGameStart.rejoin == 1)
        {
            MainPlayer.Instance.inPvpJoining = true;
        }

        Debug.LogFormat("ConnectGameServer ip:{0} port:{1}", ipPort.ip, ipPort.port);

        //谨防断线重连拿到的服务器是个空IP, 记下上次连到的GameServer
        GameManager.Instance.gameServerId = notifyGameStart.relay_id;
        //记下SecretKey
        GameManager.Instance.setSecretKey(notifyGameStart.secret_key);

        //conv的高32位 = relay ID
        ulong conv = notifyGameStart.relay_id;
        // Shifting puts relay_id in the high 32 bits and leaves the low 32 bits zero. For example,
        // relay_id 7 gives 7 × 4294967296 = 30064771072.
        conv = conv << 32;
        // Only isPvP == 1 selects the real game server; any other value uses the virtual server.
        ConnectGameServer(notifyGameStart.match_data.isPvP == 1, ipPort.ip, (int)ipPort.port, conv);
    }

    /// <summary>
    /// Waits until no scene is loading and the active scene is "Hall", then one more frame. It
    /// marks the client as gameLoading, shows a wait indicator for 3 seconds and then builds the
    /// match. If building the match throws, the client state is reset and the player is sent back
    /// to login.
    /// </summary>
    static IEnumerator ContinueJoinGame(MatchDetailData data, MatchDiffDetailData diffData)
    {
        //等待Launch场景完成加载
        while (SceneManager.Instance.CurrentSceneState == LoadSceneState.Loading
            || UnityEngine.SceneManagement.SceneManager.GetActiveScene().name != "Hall")
        {
            yield return null;
        }

        yield return null;
        // While this state holds, ContinueProcess and ShowOffLine both hold back, so queued packs
        // and offline popups wait until loading ends.
        GameSystem.Instance.mClient.curClientState = Client.State.gameLoading;
        UIManager.Instance.m_uiWait.ShowWait(true, 0.0f, 6.0f);
        // WaitForSeconds uses scaled time, unlike WaitRealTime, so this pause lasts 3 seconds only
        // at a time scale of 1.
        yield return new WaitForSeconds(3.0f);
        UIManager.Instance.m_uiWait.StopWait();

        BuglyAgent.PrintLog(LogSeverity.LogWarning, string.Format("GMH is ContinueJoinGame1"));

        try
        {
            GameSystem.Instance.mClient.CreateNewMatch(data, diffData);
            ReconnectHelper.Instance.OnReplayBegin();
        }
        catch (Exception e)
        {
            Debug.LogException(e);

            // The state is reset before returning to login so nothing keeps waiting on
            // gameLoading.
            GameSystem.Instance.mClient.curClientState = Client.State.none;
            GameSystem.Instance.mNetworkManager.ReturnToLogin(null);
        }
    }
    #endregion

    #region ***CONNECT GAME SERVER***
    /// <summary>
    /// A non-PvP match ignores ip, port and conv and connects to the virtual server. A PvP match
    /// with an empty ip only logs an error and still attempts the connection.
    /// </summary>
    public static void ConnectGameServer(bool isPVP, string ip, int port, ulong conv)
    {
        if (!isPVP)
        {
            GameSystem.Instance.mNetworkManager.ConnectToVGS(String.Empty, 1);
        }
        else
        {
            if(string.IsNullOrEmpty(ip))
            {
               Debug.LogErrorFormat("try to connect PVP game,but Ip-Address is emptry,check it Please");
            }
            GameSystem.Instance.mNetworkManager.ConnectToGS(ip,port,conv);
        }
    }

    //当连上GS后，开始进入比赛
    public static void OnGameServerConn(NetworkConnType type)
    {
        // Only game-server and virtual-server connections start entering the match. It reads
        // notifyGameStart.session_id, so GameStartHandler must already have stored a notice.
        if (type == NetworkConnType.eGameServer || type == NetworkConnType.eVirtualServer)
        {
            Debug.Log("OnGameServerConn " + GameManager.Instance.gameServerId);
            GameMsgSender.SendEnterGameSrv(notifyGameStart.session_id);
            NetworkConn conn = GameSystem.Instance.mNetworkManager.m_gameConn;
        }
    }
    #endregion

    #region *** ON ENTER PLATFORME ***
    /// <summary>
    /// Runs when the platform connection is (re)established while a local match exists. Because of
    /// how the condition groups, a PvP match always waits. A non-PvP match waits only if its league
    /// is neither regular nor practice and no exit response has arrived.
    /// </summary>
    public static void OnEnterPlat()
    {
        GameMatch gameMatch = GameSystem.Instance.mClient.mCurMatch;
        if (gameMatch != null)
        {
            if(gameMatch.m_config.isPVP || (gameMatch.leagueType != telnorix.proto.msg.core.LeagueType.LT_REGULAR &&
               gameMatch.leagueType != telnorix.proto.msg.core.LeagueType.LT_PRACTISE && !serverResponsed))
            {
                Debug.LogFormat("Wait NotifyGameStart, LeagueType:{0}", gameMatch.leagueType);

                if(coWaitGameStart != null)
                {
                    Debug.Log("Stop last coroutine for waiting game start.");
                    EngineFramework.Instance.StopCoroutine(coWaitGameStart);
                }

                // Cleared so WaitGameStart can tell a fresh notice from the one that started this
                // match.
                notifyGameStart = null;
                coWaitGameStart = EngineFramework.Instance.StartCoroutine(WaitGameStart());
            }
        }
    }

    /// <summary>
    /// After 5 seconds of real time, if a local match still exists and no new start notice arrived,
    /// it shows the offline popup, whose button returns to login. The handle is cleared either way.
    /// </summary>
    static IEnumerator WaitGameStart()
    {
        yield return new WaitRealTime(5.0f);

        GameMatch curMatch = GameSystem.Instance.mClient.mCurMatch;
        Debug.LogFormat("Wait NotifyGameStart timeout, match exist:{0} matchDetailData:{1} TimeScale:{2}"
            , curMatch != null, notifyGameStart != null, Time.timeScale);

        if (curMatch != null && notifyGameStart == null)
        {
            ShowOffLine(String.Empty, () => 
            { 
                GameSystem.Instance.mNetworkManager.ReturnToLogin(null);
            });
        }

        coWaitGameStart = null;
    }

    /// <summary>
    /// Starts a single 5-second real-time timeout for the exit response. A call made while one is
    /// running only logs.
    /// </summary>
    public static void WaitExitGame()
    {
        if (coWaitExitGame == null)
        {
            coWaitExitGame = EngineFramework.Instance.StartCoroutine(CoWaitExitGame());
        }
        else
        {
            Debug.LogFormat("Try to wait ExitGameResp, but the coroutine is running. serverResponsed:{0}", serverResponsed);
        }
    }

    static IEnumerator CoWaitExitGame()
    {
        yield return new WaitRealTime(5.0f);

        Debug.LogFormat("Wait ExitGameResp timeout, serverResponsed:{0}", serverResponsed);

        // The popup appears only if a match is still assigned and neither exit handler has marked
        // a response.
        if (match != null && !serverResponsed)
        {
            ShowOffLine(String.Empty, () =>
            {
                GameSystem.Instance.mNetworkManager.ReturnToLogin(null);
            });
        }

        coWaitExitGame = null;
    }
    #endregion

    #region *** GSDK ***
    static void GSDKStart(telnorix.proto.msg.MatchType matchType, telnorix.proto.msg.LeagueType leagueType, string ip, string port)
    {
    }
    #endregion

    #region *** USER INPUT ***
    /// <summary>
    /// Forwards the enter request to the local virtual server; the pack contents are not read.
    /// </summary>
    public static void HandleEnterGameSrvReq(Pack pack)
    {
        VirtualGameServer.Instance.OnEnterGameSrv();
    }

    /// <summary>
    /// A null response only logs. LOGIN_GAME_OVER and LOGIN_SERVER_CLOSED close the game
    /// connection, end any replay and show the disconnect popup. Every other result, including
    /// other error codes, goes on to EnterMatch.
    /// </summary>
    public static void OnEnterGameSrv(Pack pack)
    {
        EnterGameSrvResp resp = pack.Deserialize<EnterGameSrvResp>();
        if (resp == null)
        {
            Debug.LogError("no EnterGameSrv resp");
            return;
        }
        ErrorID errId = (ErrorID)resp.result;
        Debug.LogFormat("enter game srv resp {0}", errId);
        if (errId == ErrorID.LOGIN_GAME_OVER || errId == ErrorID.LOGIN_SERVER_CLOSED)
        {
            Debug.Log("reconnect while in match failed");
            // Created once and cached. On click it checks `match` at that moment and goes back
            // through the match's Lua route or straight to the hall.
            if (onEnterGameFailedClick == null)
            {
                onEnterGameFailedClick = delegate(GameObject go)
                {
                    if (match != null)
                    {
                        BackToHallByMatch(match);
                    }
                    else
                    {
                        LuaScriptMgr.Instance.CallLuaFunction("jumpToUI", "UIHall");
                    }
                };
            }

            var cb = onEnterGameFailedClick;

            // The connection is closed and the replay ended before the popup appears, so the click
            // only handles navigation.
            GameSystem.Instance.mNetworkManager.CloseGameServerConn();

            if(ReconnectHelper.Instance.Replaying)
            {
                ReconnectHelper.Instance.OnReplayEnd();
            }

            CommonFunction.ShowPopupMsg(
                string.Format(CommonFunction.GetConstString("STR_PVP_DISCONNECT"), string.Empty)
                , UIManager.Instance.m_uiRootBasePanel.transform
                , cb
                , null
                , null
                , null
                );
        }
        else
        {
            EnterMatch();
        }
    }

    /// <summary>
    /// Handles three cases. If a match is assigned and running, it requests frames after the last
    /// server turn; if it is not running and not loading, it sends game-begin. With no match and no
    /// rejoin, it creates the match at once in the hall or for MT_NEWPLAYER, and otherwise defers
    /// creation until the hall loads. On a rejoin it defers creation when the client has no match,
    /// or starts a replay when it has one.
    /// </summary>
    static void EnterMatch()
    {
        if (match != null)
        {
            if (match.running)
            {
                if(match.isWatching)
                {
                    Debug.LogFormat("观战GameServer重连上来了！请求一次帧数据");
                    // Requests start one turn past the last server turn received; for example, if
                    // turn 120 was the last one, frames are requested from 121.
                    WatchManager.Instance.RequestWatchPlayFrame(TurnController.Instance.turnManager.curServerTurnID + 1);
                }
                else
                {
                    GameMsgSender.SendFrameReq(TurnController.Instance.turnManager.curServerTurnID + 1);
                }
            }
            else
            {
                // No game-begin is sent while the match is still loading.
                if (GameSystem.Instance.mClient.curClientState != Client.State.gameLoading)
                {
                    GameMsgSender.SendGameBegin();
                }
            }
        }
        else if (!MainPlayer.Instance.inPvpJoining)
        {
            BuglyAgent.PrintLog(LogSeverity.LogWarning, string.Format("GMH is not Rejion"));
            Debug.LogFormat("1927 -  not rejoin game return"); 
            MatchType matchType = notifyGameStart.match_data.match_type;
            LeagueType leagueType = notifyGameStart.match_data.league_type;

            // Creating the match directly is only done from the hall scene or for MT_NEWPLAYER;
            // any other scene goes through ContinueJoinGame, which waits for the hall first.
            if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "Hall" || notifyGameStart.match_data.match_type == MatchType.MT_NEWPLAYER)
            {
                GameSystem.Instance.mClient.CreateNewMatch(notifyGameStart.match_data, notifyGameStart.diff_data);
            }
            else
            {
                coJoinGame = GameSystem.Instance.mEngineFramework.StartCoroutine(ContinueJoinGame(notifyGameStart.match_data, notifyGameStart.diff_data));
                
            }
        }
		else
        {
            BuglyAgent.PrintLog(LogSeverity.LogWarning, string.Format("GMH is Rejion"));
		    if(GameSystem.Instance.mClient.mCurMatch == null)
            {
                BuglyAgent.PrintLog(LogSeverity.LogWarning, string.Format("GMH is Rejion1"));
                coJoinGame = GameSystem.Instance.mEngineFramework.StartCoroutine(ContinueJoinGame(notifyGameStart.match_data, notifyGameStart.diff_data));
            }
            else
            {
                BuglyAgent.PrintLog(LogSeverity.LogWarning, string.Format("GMH is Rejion2"));
                // The client already holds the match, so only the replay is started instead of
                // building it again.
                ReconnectHelper.Instance.OnReplayBegin();
            }
        
        }
    }

    /// <summary>
    /// Forwards the game-begin request to the local virtual server.
    /// </summary>
    public static void HandleGameBeginReq(Pack pack)
    {
        GameBeginReq req = pack.Deserialize<GameBeginReq>();
        VirtualGameServer.Instance.OnGameBegin(req);
    }

    /// <summary>
    /// Ignored unless the client is in gaming state with a match that is not yet running, so only
    /// the first valid response starts the match. Begin runs before the PvP error check, so the
    /// match starts even when the check reports a problem. Frames are then requested from turn 1.
    /// </summary>
    public static void HandleGameBeginResp(Pack pack)
    {
        //断线重连时，服务器会把上一局的结果通知客户端，这个信息里的GameBeginResp会比较旧
        //所以这里有个判断，如果不是在gaming状态下收到这条消息就直接抛弃掉
        if (GameSystem.Instance.mClient.curClientState != Client.State.gaming)
        {
            return;
        }

        GameMatch gameMatch = GameSystem.Instance.mClient.mCurMatch;
        if (gameMatch == null)
        {
            return;
        }

        if (!gameMatch.running)
        {
            GameBeginResp resp = pack.Deserialize<GameBeginResp>();
            gameMatch.Begin(Converter.ToCore(resp));
            
            if (gameMatch.m_config.isPVP)
            {
                ErrorID err = (ErrorID)resp.result;
                OnGameBeginCheck(err, gameMatch);
            }

            //发送帧数据请求
            GameMsgSender.SendFrameReq(1);
        }
    }

    /// <summary>
    /// On MATCH_CHECK_DATA_INVALID it writes every player's final attributes to a timestamped log
    /// under persistentDataPath and shows a popup naming that file. On a version mismatch it shows
    /// the client version. Any other code does nothing.
    /// </summary>
    static void OnGameBeginCheck(ErrorID err, GameMatch gameMatch)
    {
        if (err == ErrorID.MATCH_CHECK_DATA_INVALID)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Player attributes out sync.");
            sb.AppendLine();

            foreach (Player player in gameMatch.playerMgr)
            {
                sb.AppendFormat("Attrs for player: {0} {1}\n", player.m_team.m_side, player.m_id);

                // A line break is added after every fourth attribute; for example, 10 attributes
                // are written as lines of 4, 4 and 2.
                int group = 0;
                foreach (var kv in player.m_finalAttrs)
                {
                    sb.AppendFormat("{0}:{1} ", kv.Key, kv.Value);
                    group++;
                    if (group % 4 == 0)
                    {
                        sb.AppendLine();
                    }
                }
                sb.AppendLine();
            }

            DateTime nowTime = System.DateTime.Now;
            // The name uses local time down to the second, so two failures within the same second
            // map to the same file name.
            string filename = string.Format(
                "{0}/PlayerAttributesOutSyncTrace_{1:D4}-{2:D2}-{3:D2}({4:D2}.{5:D2}.{6:D2}).log"
                , Application.persistentDataPath, nowTime.Year, nowTime.Month, nowTime.Day, nowTime.Hour, nowTime.Minute, nowTime.Second
                );
            FileStream fileStream = new FileStream(filename, FileMode.OpenOrCreate);
            StreamWriter sw = new StreamWriter(fileStream);
            sw.Write(sb.ToString());
            sw.Flush();
            fileStream.Flush();
            sw.Close();

            CommonFunction.ShowPopupMsg(
                "玩家属性不一致，不能进行联机比赛。参考：" + filename
                , null
                , null
                , null
                , null
                , null
                );
            Debug.LogErrorFormat("Player attributes out sync. See log file: {0}", filename);
        }
        else if (err == ErrorID.MATCH_CLIENT_VERSION_INVALID)
        {
            CommonFunction.ShowPopupMsg(
                "客户端版本不一致，不能进行联机比赛。当前版本号：" + EngineFramework.svnVersion
                , null
                , null
                , null
                , null
                , null
                );
            Debug.LogErrorFormat("Client version mismatched. Version:{0}", EngineFramework.svnVersion);
        }
    }
    #endregion

    #region *** USER ACTIVE LEFT MATCH ***
    /// <summary>
    /// Unsubscribes itself first, so a later reconnection does not run it again. It sends an exit
    /// request for career leagues, built from the match config, and for MT_SPECALTRIN and
    /// MT_GAMEGUIDE1ON1, built by the result helper. It always returns to the hall afterwards,
    /// without waiting for a response.
    /// </summary>
    public static void OptionExitMatch()
    {
        PlatNetwork.Instance.onReconnected -= OptionExitMatch;

        LeagueType leaTemp = match.leagueType.ToOrigin();
        MatchType mType = match.matchType.ToOrigin();

        //生涯和训练营时 主动退出走的是GScoreReq 不走exitgameReq协议
        if (leaTemp == LeagueType.LT_CAREER)
        {
            ExitGameReq cReq = new ExitGameReq();
            cReq.league_type = match.m_config.leagueType.ToOrigin();
            cReq.match_type = match.m_config.matchType.ToOrigin();
            cReq.exit_type = ExitMatchType.EMT_OPTION;
            SendExitGameReq(cReq);
        }

        if (mType == MatchType.MT_SPECALTRIN)
        {
            ExitGameReq temp = ResultHelperEx.AssembleExitGameReq(MainPlayer.Instance.AccountID, notifyGameStart.session_id, _match);
            temp.exit_type = ExitMatchType.EMT_OPTION;
            SendExitGameReq(temp);
        }

        if (mType == MatchType.MT_GAMEGUIDE1ON1)
        {
            ExitGameReq temp = ResultHelperEx.AssembleExitGameReq(MainPlayer.Instance.AccountID, notifyGameStart.session_id, _match);
            temp.exit_type = ExitMatchType.EMT_OPTION;
            SendExitGameReq(temp);
        }

        BackToHallByMatch(match);
    }

    //用户主动退出观看 由于观战是2层结构 总共要发2个请求
    public static void SendWatchGameExit()
    {
        // Sends the ExitWatchReq half with the match's watch id; SendMatchResult sends the
        // ExitWatchGameReq half.
        ExitWatchReq req = new ExitWatchReq();
        req.watch_id = _match.m_config.watchID;
        GameSystem.Instance.mNetworkManager.m_platConn.SendPack(0, req, MsgID.ExitWatchReqID, true);
    }
    #endregion

    #region ***战斗结束A 退出比赛-(收到协议B)*** 
    public static void SendLogout()
    {
        // Sent over the game-server connection, not the platform connection.
        Logout logout = new Logout();
        NetworkConn conn = GameSystem.Instance.mNetworkManager.m_gameConn;
        conn.SendPack(0, logout, MsgID.LogoutID, true);
    }

    /*战斗结束主动发送退出比赛 gs经过平台转发不和客户端直接接触 */
    public static void SendMatchResult()
    {
        // Without a platform connection it asks the loading UI to reconnect and returns without
        // setting matchResultSent, so the result can be sent again later.
        if (!GameSystem.Instance.mNetworkManager.connPlat)
        {
            UIManager.Instance.m_uiNetLoading.ReconnectToPS();
            return;
        }
        
        // A watcher reports the exit for the account of the view's main player, not the local
        // account.
        if(match.isWatching)        
        {
            matchResultSent = true;
            MatchView mainView = GameSystem.Instance.mClient.mCurMatchView;
            ExitWatchGameReq exitWatchGameReq = ResultHelperEx.AssembleExitWatchGameReq(mainView.mainAccID, _match);
            GameSystem.Instance.mNetworkManager.m_platConn.SendPack(0, exitWatchGameReq, MsgID.ExitWatchGameReqID, true);
        }
        else
        {
            MatchFrameData frameData = null;
            // For non-PvP matches the room id and all turns recorded by the turn controller are
            // packed as frame data.
            if(!_match.m_config.isPVP)
            {
                frameData = new MatchFrameData();
                frameData.room_id = _match.m_config.room_id;
                frameData.frames.AddRange(TurnController.Instance.turns);   
            }
            // 发送 退出比赛消息
            ExitGameReq exitReq = ResultHelperEx.AssembleExitGameReq(MainPlayer.Instance.AccountID, notifyGameStart.session_id, _match);
            SendExitGameReq(exitReq, frameData);
            // Set only after the request has been handed to the connection; the exit type and team
            // data are then recorded in the match tracer.
            matchResultSent = true;
            _match.tracer.SetExitGameReq(exitReq.exit_type.ToCore(), exitReq.team_data.ToCore());
        }
    }

    /// <summary>
    /// Builds the end-of-game statistics from the match, the local player's role and the client's
    /// pause count, timestamps and intervals, then sends them to the platform. Any exception is
    /// logged and swallowed, so SendExitGameReq still sends the exit request.
    /// </summary>
    static void SendTLog()
    {
        try
        {
            Player p = match.GetMainRole(MainPlayer.Instance.AccountID);
            TLogDataStatistics statisticsData = null;
            statisticsData = new TLogDataStatistics();
            statisticsData.SetPlayerData(match.m_config.matchData, MainPlayer.Instance.AccountID);

            telnorix.proto.msg.SecurityEndGame data = statisticsData.GenerateSecurityEndGame(match, p, GameSystem.Instance.mClient.mPauseTimes, GameSystem.Instance.mClient.mPauseTimestampList, GameSystem.Instance.mClient.mPauseTimeIntervalList).ToOrigin();

            if (data != null)
            {
                GameSystem.Instance.mNetworkManager.m_platConn.SendPack(0, data, MsgID.SecurityEndGameID, true);
            }
        }
        catch (System.Exception e)
        {
            UnityEngine.Debug.LogError(e.ToString());
        }
    }

    /// <summary>
    /// Statistics go out before the exit request, except in practice leagues, where none are sent.
    /// </summary>
    static void SendExitGameReq(ExitGameReq req, MatchFrameData frameData = null)
    {
        UnityEngine.Debug.LogFormat("Send MatchReplayData, LT:{0} MT:{1}", _match.leagueType, _match.matchType);
        if (match.leagueType != telnorix.proto.msg.core.LeagueType.LT_PRACTISE)
        {
            SendTLog();
        }
        GameSystem.Instance.mNetworkManager.m_platConn.SendPack(0, req, MsgID.ExitGameReqID, true);

    }

    /// <summary>
    /// Shows the notification only when the current view's UI is a UIMatch; anything else drops it.
    /// </summary>
    static public void NotifyFserGodHanlder(Pack pack)
    {
        NotifyFserGod tempInfo = pack.Deserialize<NotifyFserGod>();
        if(tempInfo != null)
        {
            MatchView matchView = GameSystem.Instance.mClient.mCurMatchView;
            if(matchView != null && matchView.m_uiMatch != null && matchView.m_uiMatch is UIMatch)
            {
                UIMatch gameMatch = matchView.m_uiMatch as UIMatch;
                gameMatch.ShowWatchNotify(tempInfo.name,tempInfo.count);
            }
        }
    }
    #endregion

    #region ***战斗结束-(协议B)***
    /// <summary>
    /// Stores the response and its raw pack without further processing, for ShowGameResult to read.
    /// Marking the response also stops CoWaitExitGame from showing the offline popup.
    /// </summary>
    public static void ExitWatchGameRespHanlder(Pack pack)
    {
        serverResponsed = true;

        ExitGameResp resp = pack.Deserialize<ExitGameResp>();
        exitGameResp = resp;

        exitGameRespPack = pack;
    }

    // 退出比赛
    public static void ExitGameRespHandler(Pack pack)
    {
        GameSystem.Instance.mNetworkManager.CloseGameServerConn();

        if(ReconnectHelper.Instance.Replaying)
        {
            ReconnectHelper.Instance.OnReplayOver();
        }

        serverResponsed = true;
        ExitGameResp resp = pack.Deserialize<ExitGameResp>();
        UnityEngine.Debug.LogFormat("ExitGameResp, MatchType: {0}, LeagueType: {1} Result:{2} ExitType:{3}"
            , resp.match_type, resp.league_type, (ErrorID)resp.result, resp.exit_type);
        if (TurnController.Instance.match != null)
        {
            TurnController.Instance.match.tracer.SetExitGameResp(resp.result, resp.exit_type.ToCore(), resp.home_score, resp.away_score
                , resp.mark_quite_flag, resp.mark_ai_flag, resp.home_max_score, resp.away_max_score);
        }
        if (resp.result == 950)
        {
            LuaComponent popMsg = CommonFunction.ShowPopupMsg(CommonFunction.GetConstString("KICK_CHEAT"), null, GameSystem.Instance.mNetworkManager.ReturnToLogin, null, null, null);
            // Depth 20000 keeps this popup above the offline popup, which uses 10000.
            popMsg.GetComponent<UIPanel>().depth = 20000;
            if (TurnController.Instance.match != null)
            {
                TurnController.Instance.match.tracer.Log(TraceType.CLIENT_END, (int)resp.result, (int)resp.exit_type, (int)resp.home_score, (Number)(int)resp.away_score);
            }
            TurnController.Instance.SaveTraceData();
            return;
        }
        else if (resp.result == 951)
        {
            LuaComponent popMsg = CommonFunction.ShowPopupMsg(CommonFunction.GetConstString("OTHER_CHEAT"), null, GameSystem.Instance.mNetworkManager.ReturnToLogin, null, null, null);
            popMsg.GetComponent<UIPanel>().depth = 20000;
            if (TurnController.Instance.match != null)
            {
                TurnController.Instance.match.tracer.Log(TraceType.CLIENT_END, (int)resp.result, (int)resp.exit_type, (int)resp.home_score, (Number)(int)resp.away_score);
            }
            TurnController.Instance.SaveTraceData();

            return;
        }
        else if (resp.result == (uint)ErrorID.MATCH_SAVE_STATUS_FAIL)
        {
            return;
        }

        //赋值给全局用来接收消息 再在战斗结束 赋值到战斗中来显示
        GameMatch gameMatch = GameSystem.Instance.mClient.mCurMatch;

        MatchStateOver state = null;

        if (gameMatch != null)
            state = gameMatch.m_stateMachine.GetState(MatchState.State.Over) as MatchStateOver;
        else
        {
            bool isGuildMatch = resp.match_type == MatchType.MT_GAMEGUIDE1ON1;

            //N场返回大厅相关
            if (GameSystem.Instance.mClient.curClientState != Client.State.loginLoading && !isGuildMatch && resp.league_type != LeagueType.LT_CAREER && resp.league_type != LeagueType.LT_PRACTISE)
            {
                LuaScriptMgr.Instance.CallLuaFunction("jumpToUI", "UIHall");
            }
            //清除标记
            if (coJoinGame != null)
                GameSystem.Instance.mEngineFramework.StopCoroutine(coJoinGame);
            return;
        }

        // EMT_END processes the result at once. EMT_OPTION goes back to the hall. Overtime and
        // few-end exits wait for the player to confirm a popup. Any other type shows the offline
        // popup.
        if (resp.exit_type == ExitMatchType.EMT_END)
        {
            ProcessGameResult(resp,pack);            
            gameMatch.GameOver();
        }
        else if (resp.exit_type == ExitMatchType.EMT_OPTION)
        {
            BackToHallByMatch(match);
        }
        else if (resp.exit_type == ExitMatchType.EMT_OVER_TIME_FAUL)
        {
            // Processing waits for the player's click, so the result screen follows the
            // explanation popup.
            UIEventListener.VoidDelegate onClick = (GameObject go) =>
                {
                    if (gameMatch == null)
                    {
                        throw new Exception(String.Format("Current match({0}),leagueType{1} is null.", resp.match_type, resp.league_type));
                    }
                    ProcessGameResult(resp, pack);
                    gameMatch.GameOver();
                };
            LuaComponent temp = CommonFunction.ShowPopupMsg(String.Format(CommonFunction.GetConstString("STR_OVERTIME_FAUL"), String.Empty),
                UIManager.Instance.m_uiRootBasePanel.transform, onClick,
                null,
                null,
                null);
            temp.GetComponent<UIPanel>().depth = 20000;

            // Only grade-cup matches add a countdown value of 10 to the popup's Lua table.
            if (resp.league_type == LeagueType.LT_GRADECUP)
                temp.table.Set("countdown",10);

        }
        else if (resp.exit_type == ExitMatchType.EMT_FEW_END)
        {
            UIEventListener.VoidDelegate onClick = (GameObject go) =>
            {
                if (gameMatch == null)
                {
                    throw new Exception(String.Format("Current match({0}),leagueType{1} is null.", resp.match_type, resp.league_type));
                }
                ProcessGameResult(resp, pack);
                gameMatch.GameOver();
            };
            LuaComponent temp = CommonFunction.ShowPopupMsg(String.Format(CommonFunction.GetConstString("STR_FEW_END"), String.Empty),
                UIManager.Instance.m_uiRootBasePanel.transform, onClick,
                null,
                null,
                null);
            temp.GetComponent<UIPanel>().depth = 20000;
        }
        else 
        {
            // If the loading screen is still up, the offline popup returns to the hall without
            // processing the result.
            var temp = UIManager.Instance.m_uiRootBasePanel.GetComponentInChildren<UIMatchLoading>();
            if (temp != null)
            {
                Debug.Log("handle ExitGameResp while loading");
                ShowOffLine(string.Empty, () =>
                {
                    BackToHallByMatch(gameMatch);
                });

            }
            else
            {
                ShowOffLine(String.Empty, () =>
                {
                    if (gameMatch == null)
                    {
                        Debug.LogErrorFormat("Current match({0}),leagueType({1}) is null.", resp.match_type, resp.league_type);
                        throw new Exception(String.Format("Current match({0}),leagueType({1}) is null.", resp.match_type, resp.league_type));
                    }

                    // EMT_BLANK goes back to the hall; any other remaining type still processes
                    // the result after the popup.
                    if (resp.exit_type == ExitMatchType.EMT_BLANK)
                    {
                        BackToHallByMatch(gameMatch);
                    }
                    else
                    {
                        ProcessGameResult(resp, pack);
                        gameMatch.GameOver();
                    }
                });
            }
        }
    }

    /// <summary>
    /// Ignores a null response. On success or loss it stores the response and pack for the result
    /// screens, updates per-role counters and then updates the player data for the league. Any
    /// other result shows an error popup that resets the client and goes to the hall. An early
    /// return inside a league branch also skips the contribution refresh at the end.
    /// </summary>
    static void ProcessGameResult(ExitGameResp resp,Pack pack)
    {
        if(resp == null)
        {
            Debug.LogWarning("ProcessGameResult resp is null");
            return;
        }

        ErrorID err = (ErrorID)resp.result;

        if (err == ErrorID.Succeed || err == ErrorID.MATCH_LOSE)
        {
            // Must be set before FreshRoleGameData and GetSelfRoleData, which read exitGameResp.
            exitGameResp = resp;
            exitGameRespPack = pack;

            // Only the regular and qualifying branches set this, so only they push the corps
            // contribution to Lua.
            bool refreshRoleData = false;
            LeagueType leagueType = resp.league_type;
            MatchType matchType = resp.match_type;

            FreshRoleGameData();

            if (leagueType == LeagueType.LT_CAREER)
            {
                if(resp.career == null || resp.career.chapters == null)
                {
                    Debug.LogWarning("ProcessGameResult resp.career or resp.career.chapters is null");
                    return;
                }
                MainPlayer.Instance.ChangeChaptersData(resp.career.chapters);
            }
            else if (leagueType == LeagueType.LT_REGULAR)
            {
                if(MainPlayer.Instance.pvpLadderInfo == null)
                {
                    return;
                }

                if (resp.regular == null)
                {
                    Debug.LogWarning("ProcessGameResult resp.regular is null");
                    return;
                }
                
                uint preScore = MainPlayer.Instance.pvpLadderScore;
                MainPlayer.Instance.pvpLadderScore = resp.regular.score;

                MainPlayer.Instance.pvpLadderInfo.league_info.Clear();
                MainPlayer.Instance.pvpLadderInfo.league_info.AddRange(resp.regular.league_info);
                MainPlayer.Instance.pvpLadderInfo.race_times = resp.regular.race_times;
                MainPlayer.Instance.pvpLadderInfo.win_times = resp.regular.win_times;
                MainPlayer.Instance.pvpLadderInfo.max_winning_streak = resp.regular.max_winning_streak;

                // The subtraction is done in uint and then cast to int, which yields the signed
                // change. For example, 1180 − 1200 wraps to 4294967276 as a uint and becomes −20
                // as an int.
                scoreDelta = (int)(MainPlayer.Instance.pvpLadderScore - preScore);
                refreshRoleData = true;
            }
            else if (leagueType == LeagueType.LT_CHALLENGE)
            {
                QualifyingNewInfo info = MainPlayer.Instance.qualifying_new;
                if(info == null)
                {
                    return;
                }
                if(resp.challenge == null)
                {
                    Debug.LogWarning("ProcessGameResult resp.regular is null");
                    return;
                }
                // Same signed-delta method for challenge scores; for example, 1520 − 1500 gives
                // 20.
                scoreDelta = (int)(resp.challenge.score - info.score);

                info.score = resp.challenge.score;
                // The new score raises the stored maximum only if it is higher.
                info.max_score = (uint)Mathf.Max((int)info.max_score, (int)info.score);
                info.race_times = resp.challenge.race_times;
                info.win_times = resp.challenge.win_times;
                info.winning_streak = resp.challenge.winning_streak;
                info.max_winning_streak = resp.challenge.max_winning_streak;
                info.grade_awards.Clear();
                info.grade_awards.AddRange(resp.challenge.grade_awards);

                Debug.LogFormat("Challenge score:{0} ranking:{1}", resp.challenge.score, resp.challenge.ranking);
            }
            else if (leagueType == LeagueType.LT_QUALIFYING)
            {
                if(resp.qualifying == null)
                {
                    Debug.LogWarning("ProcessGameResult resp.qualifying is null");
                    return;
                }
                // The previous normal score is saved before it is overwritten, and the previous
                // scream score likewise below, so the UI can show both values.
                MainPlayer.Instance.QualifyingNewerPreScore = MainPlayer.Instance.QualifyingNewerScore;
                int preScore = (int)(resp.qualifying.score - MainPlayer.Instance.QualifyingNewerScore);

                MainPlayer.Instance.QualifyingNewerScore = resp.qualifying.normal_score;
                MainPlayer.Instance.QualifyingNewerScoreAfterScream = resp.qualifying.score;
                MainPlayer.Instance.QualifyingNewerScreamInfo = resp.qualifying.scream_info;
                MainPlayer.Instance.QualifyingNewerPreScreamScore = MainPlayer.Instance.QualifyingNewerScreamScore;
                MainPlayer.Instance.QualifyingNewerScreamScore = resp.qualifying.scream_score;
                MainPlayer.Instance.LegendCount = resp.qualifying.stamp_times;
                MainPlayer.Instance.seaon_awards_flag = resp.qualifying.seaon_awards_flag;
                Debug.LogFormat("结算的天梯分数是:preScore:{0},curScore:{1},scoreAfterScream:{2},screamScore:{3}",MainPlayer.Instance.QualifyingNewerPreScore,MainPlayer.Instance.QualifyingNewerScore,MainPlayer.Instance.QualifyingNewerScoreAfterScream,MainPlayer.Instance.QualifyingNewerScreamScore);
                QualifyingNewerInfo info = MainPlayer.Instance.QualifyingNewerInfo;
                if(info == null)
                {
                    return;
                }
                if(resp.qualifying == null)
                {
                    Debug.LogWarning("ProcessGameResult resp.qualifying is null");
                    return;
                }
                info.league_info.Clear();
                info.league_info.AddRange(resp.qualifying.league_info);

                info.race_times = resp.qualifying.race_times;
                info.win_times = resp.qualifying.win_times;
                info.max_winning_streak = resp.qualifying.max_winning_streak;

                info.league_awards_flag = resp.qualifying.league_extra_score;
                info.grade_awards = resp.qualifying.grade_awards;
                info.grade_awards_flag = resp.qualifying.grade_awards_flag;
                info.combo_win = resp.qualifying.combo_win;
                info.max_history_score = resp.qualifying.max_history_score;
                info.mvp_times = resp.qualifying.mvp_times;
                info.is_star = resp.qualifying.is_star;

                MainPlayer.Instance.qualifyingStatsInfo = resp.qualifying.qualifying_stats_info;
                refreshRoleData = true;
            }
            else if (leagueType == LeagueType.LT_PRACTISE)
            {
                //引导没有消息
                if (matchType == MatchType.MT_GAMEGUIDE1ON1)
                {
                    return;
                }

                if(resp.practice == null)
                {
                    Debug.LogWarning("ProcessGameResult resp.practice is null");
                    return;
                }

                uint trainingId = resp.practice.id;
                // Practice progress is updated only for configs whose is_activity equals 1.
                if (GameSystem.Instance.PractiseConfig.GetConfig(trainingId).is_activity == 1)
                {
                    MainPlayer.Instance.SetPractiseCompleted(trainingId, resp.practice.finish == 1);
                    if (!MainPlayer.Instance.IsFirstPractiseCompleted(trainingId))
                    {
                        MainPlayer.Instance.SetFirstPractiseCompleted(trainingId, true);
                    }
                    MainPlayer.Instance.practice_cd = resp.practice.time;
                    LoginIDManager.SetFirstPractice(trainingId, (int)resp.practice.finish);

                    uint practice_id = 0;
                    uint practice_value = 0;
                    if (resp.awards != null)
                    {
                        // Only the last award is kept. For example, awards (5,10) then (7,3) leave
                        // id 7 and value 3.
                        foreach (KeyValueData itemTemp in resp.awards)
                        {
                            practice_id = itemTemp.id;
                            practice_value = itemTemp.value;
                        }
                    }
                    // This runs on a loss, for any match type other than MT_SPECALTRIN, or for the
                    // four listed training ids.
                    if (err == ErrorID.MATCH_LOSE || matchType != MatchType.MT_SPECALTRIN || (trainingId == 10003 || trainingId == 10008 || trainingId == 20001 || trainingId == 20002))
                    {
                        // A positive award value opens the goods popup flagged to return to
                        // practice; otherwise the player jumps straight to a practice UI.
                        if (practice_value > 0)
                        {
                            GameObject temp = Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/GUI/GoodsAcquirePopup");
                            LuaComponent lc = CommonFunction.InstantiateObject(temp, UIManager.Instance.m_uiRootBasePanel.transform).GetComponent<LuaComponent>();
                            lc.table.Set("jumpToPractise", true);
                            LuaScriptMgr.Instance.CallLuaFunction("GoodsAcquirePopup.SetGoodsData", lc.table, practice_id, practice_value);
                        }
                        else
                        {
                            LuaTable data = LuaScriptMgr.Instance.lua.NewTable();
                            data.Set("nextShowUI", "UIPracticeCourt");
                            //特训挑战赛返回训练营首页
                            if (matchType == MatchType.MT_SPECALTRIN && trainingId != 10003 && trainingId != 10008 && trainingId != 20001 && trainingId != 20002)
                                LuaScriptMgr.Instance.CallLuaFunction("jumpToUI", "UIPractice",null, data);
                            else
                                LuaScriptMgr.Instance.CallLuaFunction("jumpToUI", LeagueType.LT_PRACTISE, null, data);
                            // The Lua table is released after the call.
                            data.Release();
                        }
                    }
                }
            }
            else if (leagueType == LeagueType.LT_ROOM || leagueType == LeagueType.LT_ENTERTAINMENT || leagueType == LeagueType.LT_CLONEFIGHT
                || leagueType == LeagueType.LT_MONTHMATCH || leagueType == LeagueType.LT_TEMPMATCH || leagueType == LeagueType.LT_WEEKMATCH)
            {
                // Only the week, month and temp leagues copy resp.week.info, each into its own
                // field; room, entertainment and clone-fight leagues change nothing here.
                if (leagueType == LeagueType.LT_WEEKMATCH)
                {
                    MainPlayer.Instance.weekMatchInfo = resp.week.info;
                }
                else if (leagueType == LeagueType.LT_MONTHMATCH)
                {
                    MainPlayer.Instance.monthMatchInfo = resp.week.info;
                }
                else if(leagueType == LeagueType.LT_TEMPMATCH)
                {
                    MainPlayer.Instance.tempMatchInfo = resp.week.info;
                }
            }
            else if (leagueType == LeagueType.LT_CHAMPIONSHIP || leagueType == LeagueType.LT_GRADECUP)
            {
                //顶颠
            }
            else
            {
                // Any league not listed above jumps to the UI for the match's league, or to the
                // hall when no match is assigned.
                if (match != null)
                    LuaScriptMgr.Instance.CallLuaFunction("jumpToUI", match.m_config.leagueType);
                else
                    LuaScriptMgr.Instance.CallLuaFunction("jumpToUI", "UIHall");
            }

            //战斗界面会据此推出比赛再刷新
            if (refreshRoleData)
            {
                try
                {
                    // Writes the response's contribution into MyCorpsCtrl.info and calls its
                    // UpdateMyContribution. A missing table or function only logs an error, and
                    // any exception is logged.
                    LuaTable corpsCtrl = LuaScriptMgr.Instance.GetLuaTable("_G")["MyCorpsCtrl"] as LuaTable;
                    if (corpsCtrl == null)
                    {
                        Debug.LogError("Cant find Global LuaTable MyCorpsCtrl!Check whether its required in common.lua  and file exists!");
                        return;
                    }
                    (corpsCtrl["info"] as LuaTable)["contribution"] = resp.contribution;
                    LuaFunction testLua = corpsCtrl["UpdateMyContribution"] as LuaFunction;

                    if (testLua != null)
                    {
                        testLua.Call();
                        testLua.Dispose();
                    }
                    else
                    {
                        Debug.LogError("Cant find Global LuaFunction MyCorpsCtrl.OnCorpsDataChange!Check whether its required in common.lua  and file exists!");
                    }
                    corpsCtrl.Release();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }
        else
        {
            Debug.LogErrorFormat("Complete section error: {0}", ((ErrorID)resp.result).ToString());

            //大厅体验赛与生涯赛比赛结果错误
            uint resultStr = resp.result;
            if (onResultErrorClick == null)
            {
                // Created once and cached. It resets the client and jumps to the hall.
                onResultErrorClick = delegate(GameObject go)
                {
                    GameSystem.Instance.mClient.Reset();
                    UIManager.Instance.JumpToUI("Hall");
                };
            }
            var cb = onResultErrorClick;
            CommonFunction.ShowErrorMsg((ErrorID)resultStr, null, cb);
        }
    }

    //刷新最后一个角色 存储战绩相关
    static void FreshRoleGameData()
    {
        GameData temp = GetSelfRoleData();
        if (temp != null)
        {
            RoleInfo roleInfo = MainPlayer.Instance.GetRoleInfo(temp.role_id);
            // The variable is reused for the stats block; clearing it means a league with no
            // matching block is skipped.
            temp = null;
            if (roleInfo != null && roleInfo.identity == 1)
            {
                if (exitGameResp.league_type == LeagueType.LT_REGULAR)
                {
                    temp = roleInfo.regular;
                }
                else if (exitGameResp.league_type == LeagueType.LT_QUALIFYING)
                {
                    temp = roleInfo.qualifying;
                }
                else if (exitGameResp.league_type == LeagueType.LT_ROOM)
                {
                    temp = roleInfo.room_free;
                }
                else if (exitGameResp.league_type == LeagueType.LT_CLONEFIGHT || exitGameResp.league_type == LeagueType.LT_MONTHMATCH ||
                    exitGameResp.league_type == LeagueType.LT_WEEKMATCH || exitGameResp.league_type == LeagueType.LT_TEMPMATCH)
                {
                    temp = roleInfo.clone_fight;
                }
                if (temp != null)
                {
                    if (exitGameResp.result == 0) //胜利
                    {
                        //NOTE-因为角色信息是QS定时回写数据库的值且    找回战绩功能只对最后一场有效，所游戏里的两个值要同时增加
                        temp.win_times += 1;
                        temp.show_win_times += 1;
                    }
                    //NOTE-因为角色信息是QS定时回写数据库的值且 找回战绩功能只对最后一场有效，所游戏里的两个值要同时增加
                    temp.race_times += 1;
                    temp.show_race_times += 1;
                }
            }
        }
    }

    /// <summary>
    /// Searches home players first, then away players, and returns the first entry whose account id
    /// matches. It returns null when there is no response or no match.
    /// </summary>
    static GameData GetSelfRoleData()
    {
        string secureId = MainPlayer.Instance.AccountID;
        if (exitGameResp != null)
        {
            List<GameData> temp = exitGameResp.home_data;
            for (int i = 0; i < temp.Count; i++)
            {
                if (temp[i].acc_id == secureId)
                {
                    return temp[i];
                }
            }
            temp = exitGameResp.away_data;
            for (int i = 0; i < temp.Count; i++)
            {
                if (temp[i].acc_id == secureId)
                {
                    return temp[i];
                }
            }
        }
        return null;
    }

    public static void ShowPractiseResult()
    {
        // Needs exitGameRespPack, which ProcessGameResult or ExitWatchGameRespHanlder stores; it
        // is null right after a match assignment.
        ExitGameResp resp = exitGameRespPack.Deserialize<ExitGameResp>();
        ErrorID err = (ErrorID)resp.result;
        // On success the player confirms a popup first; any other result jumps to the practice
        // court directly.
        if (err == ErrorID.Succeed)
        {
            string drillResult = CommonFunction.GetConstString("STR_SUCCESS_PRACTICE");
            if (onPractiseSuccessClick == null)
            {
                onPractiseSuccessClick = delegate(GameObject go)
                {
                    LuaTable data = LuaScriptMgr.Instance.lua.NewTable();
                    data.Set("nextShowUI", "UIPracticeCourt");
                    LuaScriptMgr.Instance.CallLuaFunction("jumpToUI", "UIPractice", null, data);
                    data.Release();
                };
            }
            CommonFunction.ShowPopupMsg(drillResult, null, onPractiseSuccessClick, null, null, null);
        }
        else
        {
            LuaTable data = LuaScriptMgr.Instance.lua.NewTable();
            data.Set("nextShowUI", "UIPracticeCourt");
            LuaScriptMgr.Instance.CallLuaFunction("jumpToUI", "UIPractice", null, data);
            data.Release();
        }
    }

    /// <summary>
    /// Removes any leftover PopupMessage, creates the result UI and fills its Lua table. It passes
    /// the raw exit body, scoreDelta, assist data, the watching flag and the MVP's role info. It
    /// requires the stored exit pack and an assigned match.
    /// </summary>
    public static void ShowGameResult()
    {
        Transform popupMessage = UIManager.Instance.m_uiRootBasePanel.transform.FindChild("PopupMessage");
        if (popupMessage != null)
        {
            UnityEngine.Object.Destroy(popupMessage.gameObject);
        }

        Debug.LogFormat("MatchMsgCenter.ShowGameResult");
        GameObject obj = GameSystem.Instance.mClient.mUIManager.CreateUI("Prefab/GUI/UIChallengeResult", null, ResourceTag.MATCH_STATE);

        LuaComponent lc = obj.GetComponent<LuaComponent>();
        ExitGameResp resp = exitGameRespPack.Deserialize<ExitGameResp>();

        //传到lua去处理解析GolbalBuffer，结果屏上的数据采集需要在客户端进行
        lc.table.Set<byte[]>("pack", exitGameRespPack.BodyBuffer.GetLuaBuffer());
        lc.table.Set("scoreDelta", scoreDelta);

        var temp = LuaTool.CreateLuaTable();
        temp.Set("assist_awards", resp.assist_awards);
        temp.Set("assist_first_win_times", resp.assist_first_win_times);
        temp.Set("assist_num", resp.assist_num);
        lc.table.Set("assistInfo", temp);

        //记录为观战结果弹框提供条件
        lc.table.Set("isWatching", _match.isWatching);
        
        //寻找战斗结束玩家Role信息
        int mvpIndex = -1;
        // Home players are searched first; the first entry with mvp equal to 1 wins.
        for (int i = 0; i < resp.home_data.Count; ++i)
        {
            if (resp.home_data[i].mvp == 1)
            {
                mvpIndex = i;
                break;
            }
        }
        if (mvpIndex == -1)
        {
            for (int i = 0; i < resp.away_data.Count; ++i)
            {
                if (resp.away_data[i].mvp == 1)
                {
                    // For example, with 5 home players an away MVP at position 2 maps to player
                    // index 7.
                    mvpIndex = i + resp.home_data.Count;//在macth.playerMgr中客队下标偏移[home_data.Count]
                    break;
                }
            }
        }
        if (mvpIndex != -1)
        {
            Player mvpPlayer = match.playerMgr.GetPlayerByIndex(mvpIndex);
            lc.table.Set("mvpRoleInfo", mvpPlayer.m_roleInfo.ToOrigin());
        }

        //体验服最后一场在杯赛中且杯赛为第一轮时显示杯赛结束,需要客户端自行判断
        if (resp.league_type == LeagueType.LT_GRADECUP)
           MainPlayer.Instance.SetCupInfo(resp.grade_cup.cup_info);
    }
    #endregion

    public static void BackToHallByMatch(GameMatch match)
    {
        // With no match it goes to the hall; otherwise Lua picks the return screen from the
        // match's type and league.
        if(match == null)
        {
            LuaScriptMgr.Instance.CallLuaFunction("jumpToUI", "UIHall");
        }
        else
        {
            LuaScriptMgr.Instance.CallLuaFunction("GameProcessUtil.ReturnFromMatchOrUISelectRole", match.m_config.matchType.ToOrigin(),match.m_config.leagueType.ToOrigin(),false);
        }
    }

    public static void ShowOffLine(string offlineName, Action onClick)
    {
        Client.State state = GameSystem.Instance.mClient.curClientState;
        Debug.LogFormat("GameMsgHandler.ShowOffLine, client state:{0}", state);
        // During game or login loading the popup is deferred until loading ends; otherwise it is
        // shown at once.
        if(state == Client.State.gameLoading || state == Client.State.loginLoading)
        {
            GameSystem.Instance.mEngineFramework.StartCoroutine(ShowOffLineOnComplete(offlineName, onClick));
        }
        else
        {
            _ShowOffLine(offlineName, onClick);
        }
    }

    /// <summary>
    /// Polls once per frame until the client leaves both loading states, then shows the popup.
    /// </summary>
    static IEnumerator ShowOffLineOnComplete(string offlineName, Action onClick)
    {
        while (GameSystem.Instance.mClient.curClientState == Client.State.gameLoading 
            || GameSystem.Instance.mClient.curClientState == Client.State.loginLoading)
        {
            yield return null;
        }

        _ShowOffLine(offlineName, onClick);
    }

    static void _ShowOffLine(string offlineName, Action onClick)
    {
        // A null name becomes empty before it is formatted into the disconnect text.
        if(offlineName == null)
        {
            offlineName = string.Empty;
        }

        LuaComponent temp = CommonFunction.ShowPopupMsg(String.Format(CommonFunction.GetConstString("STR_PVP_DISCONNECT"), offlineName),
            UIManager.Instance.m_uiRootBasePanel.transform,
            delegate(GameObject go)
            {
                onClick();
            },
            null,
            null,
            null);

        if (temp != null)
        {
            // Depth 10000 keeps this popup below the 20000-depth exit-result popups.
            temp.gameObject.GetComponent<UIPanel>().depth = 10000;
        }
    }
    #region ***Handle Message Line***

    public static void HandleInstructionReq(Pack pack)
    {
        // Forwards the instruction to the local virtual server.
        InstructionReq req = pack.Deserialize<InstructionReq>();
        VirtualGameServer.Instance.OnInstructionReq(req);
    }

    public static void HandleBroadcast(Pack pack)
    {
        // A null pack or client is ignored; a missing match view only logs a warning with the
        // active scene name.
        if (pack == null || GameSystem.Instance.mClient == null)
        {
            return;
        }

        InstructionBroadcast broadcast = pack.Deserialize<InstructionBroadcast>();
        MatchView matchView = GameSystem.Instance.mClient.mCurMatchView;
        if(matchView == null)
        {
            Debug.LogWarningFormat("HandleBroadcast, match view is null. CurScene:{0}",UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        }
        else
        {
            matchView.OnBroadcast(broadcast.id, broadcast.char_id);
        }
    }

    public static void HandleSetPreSelectRoleRespID(Pack pack)
    {
       // A null response is ignored. PRESELECTROLEFAIL shows a tip and keeps the old positions;
       // any other result stores the returned positions.
       SetPreSelectRoleResp resp =  pack.Deserialize<SetPreSelectRoleResp>();
       if(resp != null)
       {
           if(resp.result == (uint)ErrorID.PRESELECTROLEFAIL)
           {
               CommonFunction.PopTextTips(CommonFunction.GetConstString("PREROLESETFAIL"));
               return;
           }

           MainPlayer.Instance.setPreRolePostion = resp.positions;
       }
    }
    #endregion
    #endregion
}
