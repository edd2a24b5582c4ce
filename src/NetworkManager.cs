/*
 * Owns the client's server connections - login, platform and game server (a real one over TCP or
 * UDP, or the in-process virtual one for offline matches) - with their message handlers, and the
 * session key that the game server hands out. GameSystem ticks it every frame, which runs each
 * connection's events and received messages on the main thread. The login server's address is a
 * setting: Assets/StreamingAssets/LoginServer.txt holds "host:port".
 */
using System;
using System.IO;
using UnityEngine;

public class NetworkManager
{
    /// <summary>Value of a server's protocol field that asks for the UDP (KCP-style) transport.</summary>
    public const uint ProtocolUdp = 1;

    public uint secretKey;

    public NetworkConn m_loginConn;
    public NetworkConn m_platConn;
    public NetworkConn m_gameConn;

    public LoginMsgHandler m_loginMsgHandler = new LoginMsgHandler();
    public PlatMsgHandler m_platMsgHandler = new PlatMsgHandler();
    public MsgHandler m_gameMsgHandler = new GameMsgHandler();

    public uint m_platConnType;
    public uint m_gameConnType;
    public bool m_freeFlow;

    public GameState CurrentGameState = GameState.Loging;

    /// <summary>Told, with the server's kind, whenever a connection is established.</summary>
    public event Action<NetworkConnType> onServerConnected;

    public bool connPlat
    {
        get { return m_platConn != null && m_platConn.CanSend(); }
    }

    public bool connGS
    {
        get { return m_gameConn != null && m_gameConn.CanSend(); }
    }

    /// <summary>Whether a lost connection is worth reconnecting: the client has entered the game.</summary>
    public bool CanReconn()
    {
        return CurrentGameState == GameState.InGame;
    }

    public void SetSecretKey(uint key)
    {
        secretKey = key;
    }

    /// <summary>Connects to the login server named by the LoginServer.txt setting.</summary>
    public void ConnectToLS()
    {
        string setting = File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "LoginServer.txt")).Trim();
        int colon = setting.LastIndexOf(':');
        CloseLoginConn();
        m_loginConn = Open(new NetworkConn(m_loginMsgHandler, "ls", NetworkConnType.eLoginServer, false));
        m_loginConn.Connect(setting.Substring(0, colon), int.Parse(setting.Substring(colon + 1)), 0);
    }

    /// <summary>Connects to the platform server that the login reply named.</summary>
    public void ConnectToPS(string ip, int port)
    {
        ClosePlatConn();
        m_platConn = Open(new NetworkConn(m_platMsgHandler, "ps", NetworkConnType.ePlatformServer, m_platConnType == ProtocolUdp));
        m_platConn.Connect(ip, port, 0);
    }

    public void ConnectToGS(string ip, int port, ulong conv)
    {
        CloseGameServerConn();
        m_gameConn = Open(new NetworkConn(m_gameMsgHandler, "gs", NetworkConnType.eGameServer, m_gameConnType == ProtocolUdp));
        m_gameConn.Connect(ip, port, conv);
    }

    /// <summary>Connects to the in-process virtual game server of an offline match.</summary>
    public void ConnectToVGS(string ip, int port)
    {
        CloseGameServerConn();
        if (VirtualGameServer.Instance == null) new VirtualGameServer(null);
        m_gameConn = Open(new VirtualNetworkConnSimple(m_gameMsgHandler));
        m_gameConn.Connect(ip, port, 0);
    }

    private NetworkConn Open(NetworkConn conn)
    {
        conn.onNetworkEvent += OnNetworkEvent;
        return conn;
    }

    private void OnNetworkEvent(NetworkConn conn, NetworkConn.NetworkEvent evt)
    {
        if (evt == NetworkConn.NetworkEvent.connected && onServerConnected != null) onServerConnected(conn.m_type);
        // A game server connected for the match a game start named: enter it.
        if (evt == NetworkConn.NetworkEvent.connected && MatchMsgCenter.notifyGameStart != null) MatchMsgCenter.OnGameServerConn(conn.m_type);
        // A connection lost while the game may reconnect goes to the reconnect screen; a lost game
        // connection (a heartbeat timeout leaves its socket open) is closed, so the match rejoins its server.
        if (evt != NetworkConn.NetworkEvent.disconnected || !CanReconn()) return;
        if (conn == m_gameConn) CloseGameServerConn();
        UIManager.Instance.m_uiNetLoading.ReconnectToPS();
    }

    public void CloseLoginConn()
    {
        m_loginConn = Close(m_loginConn);
    }

    public void ClosePlatConn()
    {
        m_platConn = Close(m_platConn);
    }

    public void CloseGameServerConn()
    {
        m_gameConn = Close(m_gameConn);
    }

    private NetworkConn Close(NetworkConn conn)
    {
        if (conn != null)
        {
            conn.onNetworkEvent -= OnNetworkEvent;
            conn.Close();
        }
        return null;
    }

    /// <summary>Drops every connection and goes back to the login state.</summary>
    public void ReturnToLogin(GameObject go = null)
    {
        CloseGameServerConn();
        ClosePlatConn();
        CloseLoginConn();
        CurrentGameState = GameState.Loging;
        GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_LOGIN;
    }

    public void Update(float deltaTime)
    {
        if (m_loginConn != null) m_loginConn.Update(deltaTime);
        if (m_platConn != null) m_platConn.Update(deltaTime);
        VirtualNetworkConnSimple virtualConn = m_gameConn as VirtualNetworkConnSimple;
        if (virtualConn != null) virtualConn.ServerUpdate();
        if (m_gameConn != null) m_gameConn.Update(deltaTime);
        Singleton<NetworkProfiler>.Instance.Update();
    }
}
