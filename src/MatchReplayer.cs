/*
 * Records a match's starting data and frames, writes them to and reads them from a protobuf file,
 * replays them through the turn controller, and dumps the data as text. Initialize captures the
 * start state and debug settings. When asked, it also subscribes to the turn manager's new-frame
 * event, so frames pile up in replayData while the match runs live. Save and Load share one fixed
 * file under the persistent data folder. Replay builds a new match from the stored start data and
 * hands it the stored frames. The turns and startData properties read through replayData, so they
 * need it set.
 */
using telnorix.proto.msg;
using telnorix.proto.msg.core;
using telnorix.proto.msg.core.conv;
using MatchReplayData = telnorix.proto.msg.MatchReplayData;
using GameCore;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

public class MatchReplayer : Singleton<MatchReplayer>
{
    public ClientMatchReplayData replayData;
    GameMatch match;

    public List<telnorix.proto.msg.FrameInfo> turns { get { return replayData.replay_data.frames; } }
    public telnorix.proto.msg.MatchDetailData startData { get { return replayData.replay_data.match_data; } }
    public int seed { get; private set; }

    /// <summary>
    /// Each call discards the previous replayData, so frames recorded so far are lost unless they
    /// were saved first. The debug panel settings are stored as strings.
    /// </summary>
    public void Initialize(GameMatch match, bool recordTurns = false)
    {
        this.match = match;
        replayData = new ClientMatchReplayData();
        replayData.replay_data = new MatchReplayData();
        replayData.replay_data.match_data = match.m_config.matchData.ToOrigin();
        ClientMatchInfoData info = new ClientMatchInfoData();
        //main info
        info.main_acc_id = MainPlayer.Instance.AccountID;
        info.main_name = MainPlayer.Instance.Name;
        //debug panel info
        info.enable_ai = Debugger.Instance.EnableAI.ToString();
        info.enable_defenders = DebuggerEx.Instance.m_bEnableDefenderAction.ToString();
        info.enable_timeing = Debugger.Instance.EnableTimming.ToString();
        info.match_time = Debugger.Instance.MatchTime.ToString();
        info.enable_score = Debugger.Instance.EnableScore.ToString();
        info.def_away_score = Debugger.Instance.AwayScore.ToString();
        info.def_home_score = Debugger.Instance.HomeScore.ToString();
        info.enable_shoot_rate = Debugger.Instance.EnableShootRate.ToString();
        info.home_shoot_rate = Debugger.Instance.HomeRate.ToString();
        info.away_shoot_rate = Debugger.Instance.AwayRate.ToString();
        replayData.match_info = info;
        if (recordTurns)
        {
            // Subscribes only when recording is asked for; from then on OnNewFrame appends every
            // live frame.
            TurnController.Instance.turnManager.onNewFrame += OnNewFrame;
        }
    }

    public void Replay()
    {
        if (replayData == null || replayData.replay_data == null || replayData.replay_data.match_data == null)
        {
            return;
        }

        startData.watch_id = string.Empty;

        // Creating the match replaces the client's current match. The menu's next Update sees it
        // and calls Initialize, which resets replayData, so the stored frames must be converted
        // and queued in this call.
        GameSystem.Instance.mClient.CreateNewMatch(startData, null);
        match = GameSystem.Instance.mClient.mCurMatch;

        // A match that is already running cannot take recorded frames, so the replay stops here
        // with a warning.
        if (match == null || match.running)
        {
            Debug.LogWarning("Match haven't been created, or running.");
            return;
        }
        if (VirtualGameServer.Instance != null)
        {
            VirtualGameServer.Instance.Stop();
        }
        // The mode is switched before the frames are queued, so OnNewFrame does not record the
        // replayed frames back into the data.
        TurnController.Instance.playMode = TurnController.PlayMode.Replay;
        List<telnorix.proto.msg.core.FrameInfo> mTurns = new List<telnorix.proto.msg.core.FrameInfo>();
        foreach (var turn in turns)
        {
            mTurns.Add(turn.ToCore());
        }
        TurnController.Instance.turnManager.NewTurn(mTurns);
    }

    public void Save()
    {
        if (match != null && replayData != null)
        {
            SaveReplayData();
        }
    }

    void SaveReplayData()
    {
        var file = string.Format("{0}/ReplayData.bytes", Application.persistentDataPath);
        // Each save overwrites the single file; File.Delete does nothing if the file does not
        // exist yet.
        File.Delete(file);

        FileStream fs = new FileStream(file, FileMode.OpenOrCreate, FileAccess.Write);

        ProtoBuf.Serializer.Serialize(fs, replayData);

        fs.Flush();
        fs.Close();
        Debug.LogFormat("Save Complete!");
    }
    #region Load
    /// <summary>
    /// Live frames arrive as core message types and are stored as the message types used in the
    /// saved data; Replay converts them back.
    /// </summary>
    void OnNewFrame(telnorix.proto.msg.core.FrameInfo turn)
    {
        if (TurnController.Instance.playMode == TurnController.PlayMode.Replay) return;
        turns.Add(turn.ToOrigin());
    }
    public void Load()
    {
        var file = string.Format("{0}/ReplayData.bytes", Application.persistentDataPath);
        LoadReplayData(file);
    }

    public void LoadReplayData(string filename)
    {
        FileStream sr = new FileStream(filename, FileMode.Open);
        // Replaces replayData wholesale, including match_info, and leaves the current match alone,
        // so Replay then uses the loaded start data. A missing file makes the FileStream
        // constructor throw.
        replayData = ProtoBuf.Serializer.Deserialize<ClientMatchReplayData>(sr);
        sr.Close();
    }

    #endregion
    public void PrintTxt()
    {
        if (replayData == null || replayData.replay_data == null || replayData.replay_data.match_data == null)
        {
            return;
        }
        // Writes the base match info, then the debug info, into MatchInfo.txt, replacing any
        // earlier dump. Only the base info also goes to the log.
        var data = ConverTxt(replayData.replay_data.match_data, "match base info");
        Debug.Log(data);
        var file = string.Format("{0}/MatchInfo.txt", Application.persistentDataPath);
        File.Delete(file);
        FileStream fs = new FileStream(file, FileMode.OpenOrCreate, FileAccess.Write);
        StreamWriter m_StreamWriter = new StreamWriter(fs);
        m_StreamWriter.Write(data);
        var dInfo = ConverTxt(replayData.match_info, "match debug info");
        m_StreamWriter.Write(dInfo);

        m_StreamWriter.Flush();
        fs.Flush();
        fs.Close();
    }
    public string ConverTxt<T>(T t, string gapLine = "")
    {
        StringBuilder str = new StringBuilder();
        str.AppendFormat("------------------------- {0} begin ------------------------\n", gapLine);
        var type = t.GetType();
        // Only the top-level public properties are listed, one "Name->value" line each. Nested
        // objects and lists print through their ToString, so a list shows as its type name.
        var props = type.GetProperties();
        if (props == null || props.Length < 0)
        {
            return "No Data";
        }
        for (int i = 0; i < props.Length; i++)
        {
            var p = props[i];
            str.AppendFormat("{0}->{1}\n", p.Name, p.GetValue(t, null));
        }
        str.AppendFormat("------------------------- {0} end ------------------------\n", gapLine);

        return str.ToString();
    }
    public void Close()
    {
        // Clears the frames before dropping the data. replayData must still be set when this runs,
        // because turns reads through it.
        turns.Clear();
        replayData = null;
        Debug.LogFormat("MatchReplay,Close:");


    }
}
