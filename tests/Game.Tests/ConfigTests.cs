using System.Collections.Generic;
using Loader;
using UnityEngine;
using Xunit;

public class ConfigTests : EngineTest
{
    private readonly List<string> errors = new List<string>();

    public ConfigTests()
    {
        ConfigManager.Instance.Destroy();
        Application.logMessageReceived += OnLog;
    }

    public override void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        base.Dispose();
    }

    private void OnLog(string message, string stack, LogType type)
    {
        if (type == LogType.Error || type == LogType.Exception) errors.Add(message);
    }

    /// <summary>Boots the program and runs frames until the queued groups are parsed.</summary>
    private static GameSystem BootLoaded()
    {
        GameSystem game = Boot();
        for (int i = 0; i < 100 && game.mConfigManager.pendingFileCount > 0; i++) Frames(1);
        Frames(1);
        return game;
    }

    [Fact]
    public void StartLoadsEveryGroupFromTheShippedTablesAndCopiesTheConstants()
    {
        GameSystem game = BootLoaded();
        Assert.Equal(new string[0], errors);
        Assert.Equal(0, game.mConfigManager.pendingFileCount);
        Assert.Equal(2u, GlobalConst.DIAMOND_ID);
    }
}
