// The engine stand-in and the game's singletons are process-wide, so tests run one at a time and
// each starts from an empty scene.
using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class EngineTest : IDisposable
{
    protected EngineTest()
    {
        ResetProgram();
    }

    /// <summary>Empties the scene and drops the program's singletons, as a fresh start finds them.</summary>
    protected static void ResetProgram()
    {
        EngineLoop.Reset();
        NetworkProfilerReset.Drop();
        MatchMsgCenter.match = null;
        SocketTCP.ClearSendPacks();
        Singleton<PlatNetwork>.Instance.Destroy();
        GameSystem.Instance = null;
        GameManager.Destroy();
        Singleton<AudioManager>.Instance.Destroy();
        GameSystemSateManager.OnGameSystemSateChange = null;
        Singleton<AnnouncementManager>.Instance.Destroy();
        if (UIManager.IsHasInstance()) UIManager.Instance.Destroy();
        if (LuaScriptMgr.Instance != null) LuaScriptMgr.Instance.Destroy();
    }

    /// <summary>Boots the program the way the host does.</summary>
    protected static GameSystem Boot()
    {
        new GameObject("GameSystem", typeof(GameSystem));
        return GameSystem.Instance;
    }

    protected static void Frames(int count, float deltaTime = 1f / 30f)
    {
        for (int i = 0; i < count; i++) EngineLoop.Frame(deltaTime);
    }

    public virtual void Dispose()
    {
        EngineLoop.Reset();
        NetworkProfilerReset.Drop();
    }
}

/// <summary>Ends the network profiler's heartbeat threads (its Destroy, as the program's quit does) and drops it.</summary>
class NetworkProfilerReset : Singleton<NetworkProfiler>
{
    public static void Drop()
    {
        if (_instance != null) _instance.Destroy();
        _instance = null;
    }
}
