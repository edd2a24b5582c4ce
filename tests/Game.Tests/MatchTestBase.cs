// The match tests' start: the program booted with its config loaded, the signed-in player "me" in
// the hall (its music playing, as before any match), a persistent-data folder of its own, match
// data as the server sends it, and a connection that keeps what the client sends.
using System;
using System.Collections.Generic;
using System.IO;
using telnorix.proto.msg;
using UnityEngine;
using MatchType = telnorix.proto.msg.MatchType;
using Xunit;

public abstract class MatchTest : EngineTest
{
    protected const string ME = "me";
    protected GameSystem game;
    private readonly string persistentBefore = Application.persistentDataPath;
    protected readonly string persistent = Path.Combine(Path.GetTempPath(), "match-" + Guid.NewGuid().ToString("N"));

    protected MatchTest()
    {
        Application.persistentDataPath = persistent;
        ConfigManager.Instance.Destroy();
        foreach (Action reset in new Action[] { TurnController.Instance.Destroy, InputReader.Instance.Destroy, MatchReplayer.Instance.Destroy,
            WatchManager.Instance.Destroy, ShootSimulation.Instance.Destroy, MainPlayer.Instance.Destroy })
            reset();
        VirtualGameServer.paused = false;
        game = Boot();
        for (int i = 0; i < 100 && ConfigManager.Instance.pendingFileCount > 0; i++) Frames(1);
        MainPlayer.Instance.AccountID = ME;
        SceneManager.Instance.PlayerSceneMusic("Hall");
    }

    public override void Dispose()
    {
        Application.persistentDataPath = persistentBefore;
        Directory.Delete(persistent, true);
        base.Dispose();
    }

    /// <summary>Match data: me (role 1, index 0) at home and the NPCs given (npc id, index, home field).</summary>
    protected static MatchDetailData Data(MatchType type, uint gameMode, params (uint npc, uint index, bool home)[] npcs)
    {
        MatchDetailData data = new MatchDetailData { match_type = type, league_type = LeagueType.LT_PRACTISE, random_seed = 7, game_mode_id = gameMode, scene_id = 1 };
        PlayerData me = new PlayerData { acc_id = ME, name = "Me", is_home_field = 1 };
        me.roles.Add(new RoleInfoCore { id = 1, index = 0, acc_id = ME });
        data.role_players.Add(me);
        foreach (var n in npcs)
        {
            NpcPlayerData npc = new NpcPlayerData { npc_id = n.npc, is_home_field = n.home ? 1u : 0u };
            npc.npc_roles.Add(new NpcRoleInfo { npc_role_id = n.npc, index = n.index });
            data.npc_players.Add(npc);
        }
        return data;
    }

    protected static MatchDetailData Drill(uint practise, params (uint npc, uint index, bool home)[] npcs)
    {
        return Data((MatchType)telnorix.proto.msg.core.MatchType.MT_PRACTISE, practise, npcs);
    }

    /// <summary>
    /// Creates the match as the server's start notice does and, once its loading is over, begins it
    /// as the game server's answer to the loading screen does.
    /// </summary>
    protected GameMatch Start(MatchDetailData data)
    {
        game.mClient.CreateNewMatch(data, null);
        Assert.True(Until(() => game.mClient.curClientState == Client.State.gaming, 5));
        game.mClient.mCurMatch.Begin(new telnorix.proto.msg.core.GameBeginResp());
        return game.mClient.mCurMatch;
    }

    protected static void Seconds(float seconds)
    {
        Frames(Mathf.CeilToInt(seconds * 30f));
    }

    /// <summary>Runs frames until the condition holds (true) or the seconds are over (false).</summary>
    protected static bool Until(Func<bool> condition, float seconds = 10f)
    {
        for (int i = 0; i < seconds * 30f; i++)
        {
            if (condition()) return true;
            Frames(1);
        }
        return condition();
    }

    /// <summary>A connection that keeps the messages the client sends on it.</summary>
    protected class SentConn : NetworkConn
    {
        public readonly List<Pack> sent = new List<Pack>();

        public SentConn() : base(new MsgHandler(), "sent", NetworkConnType.eGameServer, false)
        {
        }

        public override bool SendPack(Pack pack)
        {
            sent.Add(pack);
            return true;
        }

        public List<T> Sent<T>(MsgID id)
        {
            return sent.FindAll(p => p.MessageID == (uint)id).ConvertAll(p => p.Deserialize<T>());
        }
    }
}
