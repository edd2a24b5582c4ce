/*
 * The MatchPoints table: the named points of the court, keyed by id: the top of the three-point
 * arc (ThreePTCenter) and the rebound drills' places (ReboundStormNpc).
 */
using System.Collections.Generic;

/// <summary>A named place on the court.</summary>
public class MatchPoint
{
    public class Place
    {
        public IM.Vector3 position;
    }

    public string name;
    public Place transform = new Place();
}

/// <summary>Where the rebound drills put their players.</summary>
public class ReboundStormPos
{
    public MatchPoint.Place npc_transform;
}

public class MatchPointsConfig : TableConfig<TableRow>
{
    private readonly Dictionary<string, MatchPoint> points = new Dictionary<string, MatchPoint>();

    public MatchPointsConfig() : base("MatchPoints")
    {
    }

    protected override void OnRow(TableRow row, Dictionary<string, string> cells)
    {
        MatchPoint point = new MatchPoint { name = row["name"] };
        point.transform.position = new IM.Vector3(IM.Number.Parse(row["x"]), IM.Number.Parse(row["y"]), IM.Number.Parse(row["z"]));
        points[point.name] = point;
    }

    public MatchPoint GetPoint(string name)
    {
        CheckState();
        MatchPoint point;
        points.TryGetValue(name, out point);
        return point;
    }

    public MatchPoint ThreePTCenter
    {
        get { return GetPoint("ThreePTCenter"); }
    }

    public ReboundStormPos ReboundStormPos
    {
        get { return new ReboundStormPos { npc_transform = GetPoint("ReboundStormNpc").transform }; }
    }
}
