/*
 * What a player did in a match: the counts of the wire's match role data (shots and goals by
 * distance, rebounds, blocks, steals, assists...), from which the points follow - two for a goal
 * from near or middle distance, three from far.
 */
using telnorix.proto.msg.core;

public class PlayerStatistics
{
    public MatchRoleData data = new MatchRoleData();

    public uint near_goal { get { return data.near_score; } }
    public uint mid_goal { get { return data.mid_score; } }
    public uint far_goal { get { return data.far_score; } }
    /// <summary>Shots from inside the arc (near and middle).</summary>
    public uint infield_shoot { get { return data.near_shoot + data.mid_shoot; } }
    public uint outfield_shoot { get { return data.far_shoot; } }
    public uint total_score { get { return (near_goal + mid_goal) * 2 + far_goal * 3; } }
    public uint success_rebound_times { get { return data.success_rebound_times; } }
    public uint success_block_times { get { return data.success_block_times; } }
    public uint success_steal_times { get { return data.success_steal_times; } }
    /// <summary>Assists: passes that a goal followed.</summary>
    public uint secondary_attack { get { return data.secondary_attack; } }

    public void OnShoot(Area area)
    {
        if (area == Area.eFar) data.far_shoot++;
        else if (area == Area.eMiddle) data.mid_shoot++;
        else data.near_shoot++;
    }

    public void OnGoal(Area area)
    {
        if (area == Area.eFar) data.far_score++;
        else if (area == Area.eMiddle) data.mid_score++;
        else data.near_score++;
    }
}
