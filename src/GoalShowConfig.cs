/*
 * The GoalShowAttr table: the goal shows, keyed by show_id. A show's action names its kind and
 * its clips ("kind:clip,clip"); its show_name is the camera track it plays (Prefab/Camera/<name>),
 * its league_type the leagues it may be played in (all when none).
 */
using System.Collections.Generic;

public class GoalShowConfig : TableConfig<telnorix.proto.config.GoalShowAttrConfig>
{
    public GoalShowConfig() : base(CoreConst.DIR_XML_GOALSHOW, "show_id")
    {
    }

    /// <summary>The show of the id, or null.</summary>
    public GShowAnimData GetAnimDataByID(uint id)
    {
        telnorix.proto.config.GoalShowAttrConfig row;
        CheckState();
        return configs.TryGetValue(id, out row) ? new GShowAnimData(row) : null;
    }
}

/// <summary>A goal show: its camera track, its kind (0 the scorer alone, 1 with the team-mates), its clips.</summary>
public class GShowAnimData
{
    public string id;
    public uint type;
    public List<string> anims = new List<string>();
    private readonly List<uint> leagues;

    public GShowAnimData(telnorix.proto.config.GoalShowAttrConfig row)
    {
        id = row.show_name;
        leagues = row.league_type;
        string action = row.action ?? string.Empty;
        int colon = action.IndexOf(':');
        if (colon > 0) uint.TryParse(action.Substring(0, colon), out type);
        foreach (string clip in action.Substring(colon + 1).Split(','))
            if (clip.Trim().Length > 0) anims.Add(clip.Trim());
    }

    public bool IsUsableIn(telnorix.proto.msg.core.LeagueType league)
    {
        return leagues == null || leagues.Count == 0 || leagues.Contains((uint)league);
    }
}
