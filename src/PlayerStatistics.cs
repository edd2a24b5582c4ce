/*
 * A player's match statistics: points scored, goals made from near, mid-range and beyond the arc, rebounds,
 * blocks, steals, assists and skills used. Each count that changes tells the player's listeners.
 * The wire's match role data keeps the shots by distance that the watch screens show.
 * The first six kinds are the match's achievements; the later ones are personal.
 */
using telnorix.proto.msg.core;

public class PlayerStatistics
{
    public enum StatType
    {
        Score = 0,
        Rebound,
        Assist,
        Block,
        Steal,
        Skill,
        NearScore,
        MidScore,
        FarScore,
    }

    public Player player { get; private set; }
    public uint total_score;
    public uint near_score;
    public uint mid_score;
    public uint far_score;
    public uint success_rebound_times;
    public uint success_block_times;
    public uint success_steal_times;
    /// <summary>Assists.</summary>
    public uint secondary_attack;
    /// <summary>Skills of the player's own used.</summary>
    public uint skill;
    public MatchRoleData data = new MatchRoleData();

    public uint near_goal { get { return near_score; } }
    public uint mid_goal { get { return mid_score; } }
    public uint far_goal { get { return far_score; } }
    /// <summary>Shots from inside the arc (near and middle).</summary>
    public uint infield_shoot { get { return data.near_shoot + data.mid_shoot; } }
    public uint outfield_shoot { get { return data.far_shoot; } }

    public PlayerStatistics(Player player)
    {
        this.player = player;
    }

    public uint GetStatValue(StatType type)
    {
        switch (type)
        {
            case StatType.Score: return total_score;
            case StatType.Rebound: return success_rebound_times;
            case StatType.Assist: return secondary_attack;
            case StatType.Block: return success_block_times;
            case StatType.Steal: return success_steal_times;
            case StatType.Skill: return skill;
            case StatType.NearScore: return near_score;
            case StatType.MidScore: return mid_score;
            default: return far_score;
        }
    }

    /// <summary>Adds to a count (points for the score kinds, one for the others).</summary>
    public void Add(StatType type, uint count = 1)
    {
        switch (type)
        {
            case StatType.Score: total_score += count; break;
            case StatType.Rebound: success_rebound_times += count; break;
            case StatType.Assist: secondary_attack += count; break;
            case StatType.Block: success_block_times += count; break;
            case StatType.Steal: success_steal_times += count; break;
            case StatType.Skill: skill += count; break;
            case StatType.NearScore: near_score += count; break;
            case StatType.MidScore: mid_score += count; break;
            default: far_score += count; break;
        }
        player.Notify(l => l.OnStatisticsUpdated(type, this));
    }

    public void OnShoot(Area area)
    {
        if (area == Area.eFar) data.far_shoot++;
        else if (area == Area.eNear) data.near_shoot++;
        else data.mid_shoot++;
    }

    /// <summary>A goal of the points from the area: the points to the total, the goal to the area's count.</summary>
    public void AddGoal(Area area, int points)
    {
        Add(area == Area.OUTSIDE ? StatType.FarScore : area == Area.eNear ? StatType.NearScore : StatType.MidScore);
        Add(StatType.Score, (uint)points);
    }
}
