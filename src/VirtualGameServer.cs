/*
 * The game server of a match played offline (practice, guides): it makes the numbered input
 * frames itself, one per frame time once the match runs, with the inputs given since the last one,
 * and hands them to the turn manager as the real server's frames would arrive. Over the virtual
 * connection it answers the client as a game server does: entering the server, the match's begin,
 * a player's instruction (broadcast back), and a request for missed frames (those frames again).
 * The connection makes one before the match exists, to answer the entering.
 */
using System.Collections.Generic;
using telnorix.proto.msg;

public class VirtualGameServer
{
    public static VirtualGameServer Instance { get; private set; }
    public static bool paused;
    /// <summary>The frame length (seconds) that the game start named for the offline match.</summary>
    public static float TURN_LENGTH = 0.05f;

    /// <summary>How fast the match runs when the turn controller follows it (guides slow it down).</summary>
    public float timeScale = 1f;
    private readonly GameMatch m_match;
    private readonly List<uint> m_inputs = new List<uint>();
    private uint m_frameNum;
    private float m_elapsed;
    private readonly List<telnorix.proto.msg.core.FrameInfo> m_frames = new List<telnorix.proto.msg.core.FrameInfo>();

    public VirtualGameServer(GameMatch match)
    {
        m_match = match;
        Instance = this;
    }

    public void Stop()
    {
        if (Instance == this) Instance = null;
    }

    public void AddInput(ClientInput input)
    {
        m_inputs.Add(input.input);
    }

    /// <summary>Gives the command for the user's player in the next frame, as a button press would.</summary>
    public void ForceExecCmd(Command command)
    {
        Player mainRole = m_match.GetMainRole(MainPlayer.Instance.AccountID);
        if (mainRole == null) return;
        m_inputs.Add(TurnManager.EncodeInput(mainRole.index, command, mainRole.m_dir));
    }

    public void Update(float deltaTime)
    {
        TurnManager turns = TurnController.Instance.turnManager;
        if (paused || m_match == null || !m_match.running || turns == null) return;
        float frameSeconds = (float)m_match.frameTime;
        m_elapsed += deltaTime * timeScale;
        while (m_elapsed >= frameSeconds)
        {
            m_elapsed -= frameSeconds;
            telnorix.proto.msg.core.FrameInfo frame = new telnorix.proto.msg.core.FrameInfo { frame_num = ++m_frameNum };
            frame.inputs.AddRange(m_inputs);
            m_inputs.Clear();
            m_frames.Add(frame);
            turns.NewTurn(new List<telnorix.proto.msg.core.FrameInfo> { frame });
        }
    }

    public void OnEnterGameSrv()
    {
        Send(new EnterGameSrvResp { result = (uint)ErrorID.SUCCESS }, MsgID.EnterGameSrvRespID);
    }

    public void OnGameBegin(GameBeginReq req)
    {
        Send(new GameBeginResp { result = (uint)ErrorID.SUCCESS, room_id = m_match != null ? m_match.m_config.room_id : string.Empty }, MsgID.GameBeginRespID);
    }

    public void OnInstructionReq(InstructionReq req)
    {
        Send(new InstructionBroadcast { id = req.id, char_id = req.char_id }, MsgID.InstructionBroadcastID);
    }

    /// <summary>The frames asked for again; the turn manager drops those it has.</summary>
    public void OnReqMissedFrame(MissFrameReq req)
    {
        TurnManager turns = TurnController.Instance.turnManager;
        if (turns != null) turns.NewTurn(m_frames.FindAll(frame => req.frame_num.Contains(frame.frame_num)));
    }

    private static void Send<T>(T msg, MsgID msgId) where T : ProtoBuf.IExtensible
    {
        VirtualNetworkConnSimple conn = GameSystem.Instance.mNetworkManager.m_gameConn as VirtualNetworkConnSimple;
        if (conn != null) conn.ServerSendPack(0, msg, msgId);
    }
}
