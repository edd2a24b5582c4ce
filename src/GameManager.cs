/*
 * Holds the game server's id, address, port and session key in a lazily created singleton. It
 * queues events from PushEvent and runs them in arrival order when the main loop calls Update. One
 * lock guards the queue, so pushing and draining never interleave. Members marked NoToLua are left
 * out of the xLua bindings.
 */
using System.Collections.Generic;
using XLua;

public class GameManager
{
    private static GameManager instance = null;

    private uint _gameServerId = 0;
    private string _gameServerIp;

    private uint _gameServerPort = 0;
    private uint _secretKey = 0;

    private object lockGM = new object(); 
    private Queue<GameManagerEvent> EventList = new Queue<GameManagerEvent>();

    private string _matchType = string.Empty;

    protected GameManager()
    {
    }

    /// <summary>
    /// Creates and initializes the instance on first access, and after Destroy the next access
    /// builds a fresh one with server id and key back at zero.
    /// </summary>
    public static GameManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new GameManager();
                instance.Init();
            }
            return instance;
        }
    }

    [NoToLua]
    public void Init()
    {
        _gameServerId = 0;
        _secretKey = 0;
    }
    
    public string matchType
    {
        get
        {
            return _matchType;
        }
        set
        {
            _matchType = value;

        }
    }
    public uint gameServerId
    {
        get
        {
            return _gameServerId;
        }
        set
        {
            _gameServerId = value;
            UnityEngine.Debug.LogFormat("New gameServerId is {0}", _gameServerId);
        }
    }

    public string gameServerIp
    {
        get
        {
            return _gameServerIp;
        }
        set
        {
            _gameServerIp = value;
            UnityEngine.Debug.LogFormat("New gameServerIp is {0}", _gameServerIp);
        }
    }

    public uint gameServerPort
    {
        get
        {
            return _gameServerPort;
        }
        set
        {
            _gameServerPort = value;
            UnityEngine.Debug.LogFormat("New gameServerPort is {0}", _gameServerPort);
        }
    }

    /// <summary>
    /// The setter only stores the key, while setSecretKey also passes it to the network manager.
    /// </summary>
    public uint secretKey
    {
        get
        {
            return _secretKey;
        }
        set
        {
            _secretKey = value;
            UnityEngine.Debug.Log("New secretKey is set");
        }
    }

    public void setSecretKey(uint key)
    {
        _secretKey = key;

        GameSystem.Instance.mNetworkManager.SetSecretKey(key);
    }

    [NoToLua]
    public static void Destroy()
    {
        instance = null;
    }

    [NoToLua]
    public void OnSocketConnected(NetworkConn conn)
    {
        if (conn == null)
        {
            return;
        }
    }

    [NoToLua]
    public void PushEvent(GameManagerEvent evt)
    {
        lock (lockGM)
        {
            EventList.Enqueue(evt);
        }
    }

    /// <summary>
    /// Handlers run while the lock is held, and the lock is reentrant, so an event pushed by a
    /// handler on this thread is handled in the same loop before Update returns.
    /// </summary>
    [NoToLua]
    public void Update(float delta)
    {
        lock (lockGM)
        {
            while (EventList.Count > 0)
            {
                GameManagerEvent evt = EventList.Dequeue();
                execute(evt);
            }
        }
    }
    
    /// <summary>
    /// Only onGameReady has a handler, which calls MainPlayer's onCheckUpdate callback when one is
    /// set, and any other event is dequeued and dropped.
    /// </summary>
    void execute(GameManagerEvent evt)
    {
        switch (evt)
        {
            case GameManagerEvent.onGameReady:
                if (Singleton<MainPlayer>.Instance.onCheckUpdate != null)
                    Singleton<MainPlayer>.Instance.onCheckUpdate();
                break;
        }
    }

}
