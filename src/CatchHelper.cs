/*
 * How a player catches a pass: the catch clip and where it begins. The match's players take a
 * pass in their hands as it arrives, with no clip of its own (catchAnimType none).
 */
using IM;
using telnorix.proto.msg.core;

public class CatchHelper
{
    private readonly Player m_player;
    public AnimType catchAnimType = AnimType.kAnimTypeNone;

    public CatchHelper(Player player)
    {
        m_player = player;
    }

    /// <summary>Where the catch clip puts the hands, and when; false with no catch clip.</summary>
    public bool GetCatchAnimBeginPos(string action, out Vector3 pos, out Number time)
    {
        pos = m_player.animMgr.BallPosition();
        time = Number.zero;
        return catchAnimType != AnimType.kAnimTypeNone;
    }
}
