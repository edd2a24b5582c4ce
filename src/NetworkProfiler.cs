/*
 * Keeps heartbeats running to the platform and match servers and turns their replies into latency
 * figures and disconnect decisions. Two background threads each loop on a fixed tick and send a
 * heartbeat once the interval passes, stamping the send time on a CustomPing. UpdateTime handles
 * each heartbeat reply: it refreshes that CustomPing's rolling average and clears the failure
 * count. Update marks a connection disconnected once no reply has come within its timeout. Start
 * must run first so that a thread exists and its flag is set. In PVP matches CalcPingValue
 * measures round trips of ping IDs echoed back in frame inputs, using send times stored through
 * CachedID.
 */
using System;
using System.Threading;
using LuaInterface;
using UnityEngine;
using telnorix.proto.config;
using MatchCore;
using telnorix.proto.msg;
using KcpSharp;

public class NetworkProfiler : Singleton<NetworkProfiler>
{
    /// <summary>
    /// Rolling latency over the last five heartbeat replies, in ticks that CheckTimeOut compares
    /// against the timeout seconds times 1000, so milliseconds.
    /// </summary>
    private class CustomPing 
    {
        public int m_avgLatency = 0;
        public int m_lastLatency = 0;
        long m_startSendTime = 0;

        /// <summary>
        /// Zero means no baseline; the first BeginSend after construction or Stop seeds it, so the
        /// timeout counts from that send until a reply arrives.
        /// </summary>
        long m_lastRecivedTime = 0;

        int m_timeIndex = 0;
        /// <summary>
        /// Ring buffer of recent latencies; slots still at zero are treated as empty and skipped
        /// when averaging.
        /// </summary>
        int[] m_lastTimes = new int[5];

        bool m_started;
        public bool started
        {
            get { return m_started; }
        }
        
        /// <summary>
        /// Every send overwrites the start time, so a reply that arrives after a later send is
        /// measured from that later send.
        /// </summary>
        public void BeginSend()
        {
            if (m_lastRecivedTime == 0)
                m_lastRecivedTime = Utils.TickSinceStartup64();
            m_startSendTime = Utils.TickSinceStartup64();
            m_started = true;
        }

        long EndSend()
        {
            long now = Utils.TickSinceStartup64();
            long time = now - m_startSendTime;
            return time;
        }

        public void Stop()
        {
            m_lastRecivedTime = 0;
            m_started = false;
        }
        
        public void Refresh()
        {
            // Replies that arrive after Stop are ignored, so they cannot restart the average or
            // the timeout baseline.
            if (!m_started) return;

            long costTime = EndSend();
            m_lastLatency = (int)costTime;
            //超时时间设置999
            m_lastLatency = Math.Min(m_lastLatency, 999);

            m_lastRecivedTime = Utils.TickSinceStartup64();
            // Writes into the ring and wraps the index after five entries, replacing the oldest
            // value.
            m_lastTimes[m_timeIndex++] = m_lastLatency;
            if (m_timeIndex == m_lastTimes.Length)
                m_timeIndex = 0;
            int latency = 0;
            int num = 0;
            for (int i = 0; i < m_lastTimes.Length; ++i)
            {
                long time = m_lastTimes[i];
                // A latency of exactly zero is stored but is not counted, the same as an empty
                // slot.
                if (time > 0)
                {
                    latency += m_lastTimes[i];
                    num += 1;
                }
            }

            if (num > 0)
            {
                // Rounds the mean up: 100 and 101 give 201/2 = 100 remainder 1, so 101; 100, 101
                // and 102 give exactly 101.
                if (latency % num == 0)
                {
                    m_avgLatency = latency / num;
                }else
                {
                    m_avgLatency = latency / num + 1;
                }
            }else
            {
                // When every slot is zero the average reports 1 rather than 0.
                m_avgLatency = 1;
            }
        }

        /// <summary>
        /// Measures from the last reply, or from the first send if no reply has come yet; with a
        /// timeout of 16 it trips after more than 16000 ms.
        /// </summary>
        public bool CheckTimeOut(float timeOut)
        {
            if (!m_started) return false;
            var time = Utils.TickSinceStartup64();
            var diff = time - m_lastRecivedTime;
            return diff > (timeOut * 1000.0f);
        }

    }
    /// <summary>
    /// Same five-slot, rounded-up average over frame-input round trips, minus 45 per frame-delay
    /// allowance; avg 80 gives 35, while avg 40 gives -5 and falls back to 30, as does an empty
    /// history.
    /// </summary>
    private class CustomPingForReal
    {
        int m_timeIndex = 0;
        long[] m_lastTimes;
        public long ping { get;  private set; }
        public CustomPingForReal()
        {
            m_lastTimes = new long[5];
            ping = 30;
        }

        public void Update(long costtime)
        {
            m_lastTimes[m_timeIndex++] = costtime;
            if (m_timeIndex == m_lastTimes.Length)
                m_timeIndex = 0;
            long latency = 0;
            int num = 0;
            for (int i = 0; i < m_lastTimes.Length; ++i)
            {
                long time = m_lastTimes[i];
                if (time > 0)
                {
                    latency += m_lastTimes[i];
                    num += 1;
                }
            }

            if (num > 0)
            {
                if (latency % num == 0)
                {
                    ping = latency / num;
                }
                else
                {
                    ping = latency / num + 1;
                }

                ping -= 45; //fps = 60 的情况摆除

                if (ping <= 0)
                {
                    ping = 30;
                }
            }
            else
            {
                ping = 30;
            }
        }
    }


    /// <summary>
    /// The heartbeat threads poll these flags each loop; Start sets the send flags and Stop clears
    /// them, while the quit flags end the loops for good.
    /// </summary>
    [NoToLua]
    // 如果没有数据包发送，两个线程做心跳
    public bool    m_bPlatHeartBeatFlag = false;
    [NoToLua]
    public bool    m_bGameHeartBeatFlag = false;

    [NoToLua]
    public bool    m_bPlatHeartBeatQuit = false;
    [NoToLua]
    public bool    m_bGameHeartBeatQuit = false;
    /// <summary>
    /// Heartbeat interval in seconds; the threads truncate it to an int before multiplying, so 3.5
    /// would become 3000 ms.
    /// </summary>
    [NoToLua]
    public float   m_heartInterval = 3;


    [NoToLua]
    public uint    platSendpackFailCount = 0;
    [NoToLua]
    public uint    gameSendpackFailCount = 0;
    [NoToLua]
    public static float m_platTimeout = 16.0f;
    [NoToLua]
    public static float  m_gameTimeout = 16.0f;

    // 平台延迟

    int noUpdatePingTimes = 0;
    CustomPing m_plat = new CustomPing();

    public int  m_platAvgLatency
    {
        get { return m_plat.m_avgLatency; }
    }


    CustomPing m_game = new CustomPing();
    [NoToLua]
    public int  m_gameAvgLatency
    {
        get { return m_game.m_avgLatency; }
    }

    CustomPingForReal m_realPing = new CustomPingForReal();
    [NoToLua]
    public int m_gameRealPing
    {
        get { return (int)m_realPing.ping; }
    }

    public uint PingID { get; private set; }

    /// <summary>
    /// Advances and wraps to 1 on reaching 255, so IDs run from 1 to 254 and are never 0, which
    /// CalcPingValue reads as carrying no ID.
    /// </summary>
    public uint GeneratePingID
    {
        get
        {
            ++PingID;
            if (PingID >= 255)
            {
                PingID = 1;
            }
            return PingID;
        }
    }

    /// <summary>
    /// Send times indexed by ping ID; entries are overwritten as IDs wrap around.
    /// </summary>
    long[] cachedIDs = new long[255];
    public void CachedID(uint id, long time)
    {
        cachedIDs[id] = time;
    }
    public long GetTimeFromeCached(uint id)
    {
        return cachedIDs[id];
    }


    /// <summary>
    /// Number of consecutive frames without an echoed ping ID before CalcPingValue resends the
    /// current input.
    /// </summary>
    int LIMIT_TIMES = 60;
 
    Thread m_platHeartBeatThread;
    Thread m_gameHeartBeatThread;

    float m_platHeartBeatTime = 0.0f;
    float m_gameHeartBeatTime = 0.0f;

    // 退后台释放战代网络，退到前台重连线
    bool m_stopInBackground = false;

    long m_resumeTick = 0;

    // 计算RTT心跳包
    telnorix.proto.msg.Heartbeat hearbeatData = new telnorix.proto.msg.Heartbeat();
    /// <summary>
    /// BeginSend runs before the null check, so the timeout clock starts even with no connection;
    /// Update does nothing then because it also checks for null.
    /// </summary>
    protected void SendPlatHeartbeat()
    {
        lock (m_plat)
        {
            if (!m_bPlatHeartBeatFlag) return;
            m_plat.BeginSend();
        }
        NetworkManager netMgr = GameSystem.Instance.mNetworkManager;

        if (netMgr.m_platConn == null)
        {
            return;
        }

        netMgr.m_platConn.SendPack<Heartbeat>(0, hearbeatData, MsgID.HeartbeatID);
    }

    protected void SendGameHeartbeat()
    {
        lock (m_game)
        {
            if (!m_bGameHeartBeatFlag) return;
            m_game.BeginSend();
        }
        NetworkManager netMgr = GameSystem.Instance.mNetworkManager;
        if (netMgr.m_gameConn == null)
        {
            return;
        }
        netMgr.m_gameConn.SendPack<Heartbeat>(0, hearbeatData, MsgID.HeartbeatID);
    }

    [NoToLua]
    public void Update()
    {
        NetworkManager netMgr = GameSystem.Instance.mNetworkManager;
        if (!netMgr.CanReconn()) return;

        // Because of the else, the game timeout is examined only in a call where the platform
        // timeout did not trip.
        if (m_plat.CheckTimeOut(m_platTimeout))
        {
            if (netMgr.m_platConn != null)
            {
                netMgr.m_platConn.SetEventState(NetworkConn.NetworkEvent.disconnected, "Heartbeat Timeout");
            }
        }else if(m_game.CheckTimeOut(m_gameTimeout))
        {
            if (netMgr.m_gameConn != null)
            {
                netMgr.m_gameConn.SetEventState(NetworkConn.NetworkEvent.disconnected, "Heartbeat Timeout");
            }
        }
    }

    [NoToLua]
    public void Start( NetworkConnType connType )
    {
        if (connType == NetworkConnType.ePlatformServer)
        {
            Debug.LogFormat("NetworkProfiler.m_plat.Start, {0}", m_plat.started);
            // The thread is created once; later calls only re-enable the flag and restart the
            // interval count.
            if (m_platHeartBeatThread == null)
            {
                m_platHeartBeatThread = new Thread(PlatHeartBeat);
                m_platHeartBeatThread.Start();
            } 
                m_bPlatHeartBeatFlag = true;

            //重置失败计数
            m_platHeartBeatTime = 0;
            platSendpackFailCount = 0;
        }
        else if (connType == NetworkConnType.eGameServer)
        {
            Debug.LogFormat("NetworkProfiler.m_game.Start, {0}", m_game.started);
            if (m_gameHeartBeatThread == null)
            {
                m_gameHeartBeatThread = new Thread(GameHeartBeat);
                m_gameHeartBeatThread.Start();
            } 
            m_bGameHeartBeatFlag = true;

            //重置失败计数
            m_gameHeartBeatTime = 0;
            gameSendpackFailCount = 0;
        }
    }

    [NoToLua]
    public void Stop(NetworkConnType connType)
    {
        // Stopping keeps the thread alive, idling in one-second sleeps, and clears the baseline so
        // the next send seeds it again.
        Debug.LogFormat("NetworkProfiler.Stop, {0}", connType);

        if (connType == NetworkConnType.ePlatformServer)
        {
            lock (m_plat)
            {
                m_bPlatHeartBeatFlag = false;
                m_plat.Stop();
            }
        }
        else if (connType == NetworkConnType.eGameServer)
        {
            lock (m_game)
            {
                m_bGameHeartBeatFlag = false;
                m_game.Stop();
            }
        }
    }

    /// <summary>
    /// 心跳线程有两个,一个平台,一个战代
    /// </summary>
    const int clockTick = 50; //50 毫秒
    [NoToLua]
    public void PlatHeartBeat()
    {
        // The counter is checked before it grows, so with a 3 s interval a send happens when it
        // reaches 3050, about 61 ticks of 50 ms.
        int sendInterval = (int)m_heartInterval * 1000;
        m_platHeartBeatTime = 0;

        while (true)
        {
            if (m_bPlatHeartBeatQuit) break;

            // While disabled the loop polls once a second and keeps the counter at zero, so
            // re-enabling waits a full interval.
            if (!m_bPlatHeartBeatFlag)
            {
                Thread.Sleep(1000);
                m_platHeartBeatTime = 0;
                continue;
            }

            if(m_platHeartBeatTime > sendInterval)
            {
                SendPlatHeartbeat();
                m_platHeartBeatTime = 0;
            }
            m_platHeartBeatTime += clockTick;
            Thread.Sleep(clockTick);
        }
    }

    [NoToLua]
    public void GameHeartBeat()
    {
        int sendInterval = (int)m_heartInterval * 1000;
        m_gameHeartBeatTime = 0;

        while (true)
        {
            if (m_bGameHeartBeatQuit) break;

            if (!m_bGameHeartBeatFlag)
            {
                Thread.Sleep(1000);
                m_gameHeartBeatTime = 0;
                continue;
            }

            // Here the counter grows before the check in steps of 100, so a 3 s interval sends at
            // 3100, after 30 sleeps.
            m_gameHeartBeatTime += clockTick * 2;
            if (m_gameHeartBeatTime > sendInterval)
            {
                SendGameHeartbeat();
                m_gameHeartBeatTime = 0;
            }

            Thread.Sleep(clockTick * 2);
        }
    }

    [NoToLua]
    public void OnApplicationPause(bool pause)
    {
        Debug.LogFormat("NetworkProfiler.OnApplicationPause, pause:{0} stopInBackground:{1}", pause, m_stopInBackground);

        // On resume, a platform connection that UpdateTime closed while in the background is
        // reopened.
        if (!pause)
        {
            m_resumeTick = Utils.TickSinceStartup64();
        }

        if (!pause && m_stopInBackground)
        {
            m_stopInBackground = false;
            Singleton<PlatNetwork>.Instance.ConnectToPS(2);
        }
    }

    // 切换后台超过5分钟断开平台连接
    [NoToLua]
    public void UpdateTime(NetworkConnType connType, telnorix.proto.msg.Heartbeat msg)
    {
        // Runs for every heartbeat reply: it updates the game clock from the server time, may
        // close the platform connection after a long background stay, then refreshes latency for
        // that connection.
        try
        {
            if (connType == NetworkConnType.ePlatformServer)
            {
                GameManager.Instance.PushEvent(GameManagerEvent.MainPlayeronCheckUpdate);
            }
            GameSystem.mTime = msg.server_time + 1;

            //修改sep1 平台心跳在手机切换后台后不进行backtrace服务器导致无法连接平台的问题，修改为停止平台心跳，进入后台300秒后主动断开平台连接
            if (GameSystem.Instance.appPaused && Application.platform != RuntimePlatform.WindowsPlayer
                && Application.platform != RuntimePlatform.WindowsEditor && GameSystem.mTime - GameSystem.AppPauseTime > 300)
            {
                // After this Stop the platform CustomPing is no longer started, so the
                // m_plat.Refresh below returns early for this same reply.
                GameSystem.Instance.mNetworkManager.ClosePlatConn();
                Stop(NetworkConnType.ePlatformServer);
                m_stopInBackground = true;
            }

            if (connType == NetworkConnType.ePlatformServer)
            {
                m_plat.Refresh();
                platSendpackFailCount = 0;
            }
            else if (connType == NetworkConnType.eGameServer)
            {
                m_game.Refresh();
                gameSendpackFailCount = 0;
            }

        }catch(System.Exception e)
        {
            // Errors are logged and swallowed, so a bad reply cannot break the caller's receive
            // path.
            Debug.LogError(e.ToString());
        }

    }
    /// <summary>
    /// Only counts for PVP matches that have a main player index; reads that player's input in the
    /// first frame of the batch.
    /// </summary>
    public void CalcPingValue(PlayFrame playFrame)
    {
        MatchView curMatchView = GameSystem.Instance.mClient.mCurMatchView;
        if (curMatchView == null)
        {
            return;
        }

        if (curMatchView.mainAccIndex < 0)
        {
            return;
        }
        if (!curMatchView.match.m_config.isPVP)
        {
            return;
        }

        uint input = playFrame.frames[0].inputs[curMatchView.mainAccIndex];
        TurnInput inputData = MatchUtils.ConvertInput(input);
        if (inputData.pingID != 0)
        {
            // Round trip is now minus the time cached when this ping ID was sent.
            long costTime = Utils.TickSinceStartup64() - GetTimeFromeCached(inputData.pingID);
            m_realPing.Update(costTime);

            noUpdatePingTimes = 0;
        }
        else
        {
            noUpdatePingTimes++;
            // Fires on the 61st consecutive frame without an ID, then counts again from zero.
            if (noUpdatePingTimes > LIMIT_TIMES)
            {
                noUpdatePingTimes = 0;
                GameMsgSender.SendInput(Singleton<InputReader>.Instance.CurDir, Singleton<InputReader>.Instance.CurCmd);
            }
        }
    }

    [NoToLua]
    public override void Destroy()
    {
        m_bPlatHeartBeatQuit = true;
        m_bGameHeartBeatQuit = true;
    }
}
