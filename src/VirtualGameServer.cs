/*
 * The game server of a match played offline (practice, guides): it makes the numbered input
 * frames itself, one per frame time once the match runs, with the inputs given since the last one,
 * and hands them to the turn manager as the real server's frames would arrive.
 */
using System.Collections.Generic;
using telnorix.proto.msg;

public class VirtualGameServer
{
    public static VirtualGameServer Instance { get; private set; }
    public static bool paused;

    /// <summary>How fast the match runs when the turn controller follows it (guides slow it down).</summary>
    public float timeScale = 1f;
    private readonly GameMatch m_match;
    private readonly List<uint> m_inputs = new List<uint>();
    private uint m_frameNum;
    private float m_elapsed;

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
        if (paused || !m_match.running || turns == null) return;
        float frameSeconds = (float)m_match.frameTime;
        m_elapsed += deltaTime * timeScale;
        while (m_elapsed >= frameSeconds)
        {
            m_elapsed -= frameSeconds;
            telnorix.proto.msg.core.FrameInfo frame = new telnorix.proto.msg.core.FrameInfo { frame_num = ++m_frameNum };
            frame.inputs.AddRange(m_inputs);
            m_inputs.Clear();
            turns.NewTurn(new List<telnorix.proto.msg.core.FrameInfo> { frame });
        }
    }
}
