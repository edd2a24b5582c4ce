/*
 * One side of a match: its players in order, which end it is on and its role in the next
 * possession.
 */
using System.Collections.Generic;

public class Team
{
    public enum Side
    {
        HOST = 0,
        Home = HOST,
        HOME = HOST,
        kHome = HOST,
        VISITOR = 1,
        Away = VISITOR,
        AWAY = VISITOR,
    }

    public GameMatch m_match { get; private set; }
    public Side m_side;
    public GameMatch.MatchRole m_role;
    public List<Player> members = new List<Player>();

    public Team(GameMatch match, Side side)
    {
        m_match = match;
        m_side = side;
    }

    public int GetMemberCount()
    {
        return members.Count;
    }

    /// <summary>Whether the user may switch between the team's players (it has more than one).</summary>
    public bool isEnableSwitch()
    {
        return members.Count > 1;
    }

    /// <summary>The i-th player, or null when the team has fewer.</summary>
    public Player GetMember(int i)
    {
        return i >= 0 && i < members.Count ? members[i] : null;
    }

    /// <summary>Whether a player of the account plays in the team.</summary>
    public bool InTeam(string accID)
    {
        return members.Exists(p => p.m_roleInfo != null && p.m_roleInfo.acc_id == accID);
    }
}
