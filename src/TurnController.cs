/*
 * Runs a match in input frames (turns). The game server (or, offline, the virtual server) sends
 * numbered frames, each with the inputs of that frame; the turn manager queues them and executes
 * them in order, one per frame time (all at once when fast replaying), by handing each input to its
 * player and then updating the match with the fixed frame time. A replay hands the manager the
 * recorded frames; a spectator's frames come from the watch server at the chosen speed.
 */
using System.Collections.Generic;
using IM;
using telnorix.proto.msg.core;

public class TurnController : Singleton<TurnController>
{
    public enum PlayMode
    {
        Normal,
        Replay,
        FastReplay,
        Watch,
    }

    public PlayMode playMode = PlayMode.Normal;
    /// <summary>The current match's frames; null outside a match.</summary>
    public TurnManager turnManager;
    /// <summary>Frames per frame time while watching (1 normal, 2 double...).</summary>
    public int watchSpeed = 1;
    /// <summary>When false the match follows the virtual server's time scale (slow motion in guides).</summary>
    public bool forceNormalSpeed = true;

    /// <summary>Told after each executed frame: the match seconds played and those received.</summary>
    public event System.Action<float, float> OnTurnPlayed;

    internal void TurnPlayed(float played, float received)
    {
        if (OnTurnPlayed != null) OnTurnPlayed(played, received);
    }

    /// <summary>The match the frames run, and every frame received for it, which an offline match's end sends.</summary>
    public GameMatch match { get; private set; }
    public List<telnorix.proto.msg.FrameInfo> turns = new List<telnorix.proto.msg.FrameInfo>();

    public void Init(GameMatch match)
    {
        this.match = match;
        turns.Clear();
        turnManager = new TurnManager(match);
    }

    /// <summary>The game server tells which frame it has reached: frames this client lacks are asked for.</summary>
    public void HandleFrameSync(telnorix.proto.msg.BroadcastFrameSync sync)
    {
        if (turnManager != null && sync.frame_no > turnManager.curServerTurnID)
            GameMsgSender.SendFrameReq(turnManager.curServerTurnID + 1);
    }

    /// <summary>Writes the match's trace under the persistent data path.</summary>
    public void SaveTraceData()
    {
        if (match == null) return;
        string path = System.IO.Path.Combine(UnityEngine.Application.persistentDataPath, string.Format("MatchTrace_{0:yyyyMMdd_HHmmss}.trace", System.DateTime.Now));
        using (System.IO.FileStream file = System.IO.File.Create(path))
            ProtoBuf.Serializer.Serialize(file, telnorix.proto.msg.core.conv.Converter.ToOrigin(match.tracer.data));
    }

    public void Update(float deltaTime)
    {
        if (turnManager == null) return;
        float speed = playMode == PlayMode.Watch ? watchSpeed : 1f;
        if (!forceNormalSpeed && VirtualGameServer.Instance != null) speed *= VirtualGameServer.Instance.timeScale;
        turnManager.Update(deltaTime * speed, playMode == PlayMode.FastReplay);
    }

    public void Reset()
    {
        match = null;
        turnManager = null;
        playMode = PlayMode.Normal;
        watchSpeed = 1;
        forceNormalSpeed = true;
    }
}

public class TurnManager
{
    public delegate void NewFrameDelegate(FrameInfo frame);

    private readonly GameMatch m_match;
    private readonly Queue<FrameInfo> m_pending = new Queue<FrameInfo>();
    private float m_elapsed;
    /// <summary>The last frame received while fast replaying: the frames up to it run at once, also once the replay has ended.</summary>
    private int m_replayedTo;
    public NewFrameDelegate onNewFrame;
    /// <summary>The number of the last frame executed.</summary>
    public uint curExecTurnID { get; private set; }
    /// <summary>The number of the last frame received.</summary>
    public int curServerTurnID { get; private set; }

    public TurnManager(GameMatch match)
    {
        m_match = match;
    }

    /// <summary>
    /// One input: the player's index (bits 25-31), the ping ID that the game server echoes back in
    /// the frame (bits 17-24, 0 for none), the joystick direction (bits 8-16, -1 none) and the command.
    /// </summary>
    public static uint EncodeInput(int index, Command command, int dir, uint pingID = 0)
    {
        return ((uint)index << 25) | (pingID << 17) | ((uint)(dir + 1) << 8) | (uint)command;
    }

    public static void DecodeInput(uint input, out uint index, out Command command, out int dir)
    {
        index = input >> 25;
        dir = (int)((input >> 8) & 0x1FF) - 1;
        command = (Command)(input & 0xFF);
    }

    /// <summary>Queues new frames in order; a frame already received is dropped.</summary>
    public void NewTurn(List<FrameInfo> frames)
    {
        foreach (FrameInfo frame in frames)
        {
            if (frame.frame_num <= curServerTurnID) continue;
            curServerTurnID = (int)frame.frame_num;
            m_pending.Enqueue(frame);
            TurnController.Instance.turns.Add(telnorix.proto.msg.core.conv.Converter.ToOrigin(frame));
            if (onNewFrame != null) onNewFrame(frame);
        }
        if (TurnController.Instance.playMode == TurnController.PlayMode.FastReplay) m_replayedTo = curServerTurnID;
    }

    public void Update(float deltaTime, bool all)
    {
        if (!m_match.running) return;
        if (m_pending.Count > 0 && m_pending.Peek().frame_num <= m_replayedTo) all = true;
        float frameSeconds = (float)m_match.frameTime;
        m_elapsed += deltaTime;
        while (m_pending.Count > 0 && (all || m_elapsed >= frameSeconds) && m_match.running)
        {
            if (!all) m_elapsed -= frameSeconds;
            ExecTurn(m_pending.Dequeue());
        }
        if (m_pending.Count == 0 && m_elapsed > frameSeconds) m_elapsed = frameSeconds;
    }

    private void ExecTurn(FrameInfo frame)
    {
        foreach (uint input in frame.inputs)
        {
            uint index;
            Command command;
            int dir;
            DecodeInput(input, out index, out command, out dir);
            foreach (Player player in m_match.playerMgr)
                if (player.index == index) player.m_inputDispatcher.Dispatch(command, dir);
        }
        m_match.GameUpdate(m_match.frameTime);
        curExecTurnID = frame.frame_num;
        float frameSeconds = (float)m_match.frameTime;
        TurnController.Instance.TurnPlayed(curExecTurnID * frameSeconds, curServerTurnID * frameSeconds);
    }
}
