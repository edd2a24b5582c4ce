/*
 * The Practise table: the practice drills by id, whether each belongs to an activity, and how the
 * drill plays: its behaviour and its partners' AI system (class names), its tips ('|' between
 * them), whether it is the tutorial, how many objectives it has, its level, the balls laid out
 * per court zone ("zone:count" joined by ','), how many zones get balls at a time, and the step
 * group of a guided drill.
 */
using System;
using System.Collections.Generic;

public class PractiseData
{
    public uint id;
    public uint is_activity;
    public string behaviour = "";
    public string ai_system = "";
    public string[] tips = new string[0];
    public uint tutorial;
    public uint objective;
    public uint diffcult;
    public Dictionary<uint, uint> ball_create = new Dictionary<uint, uint>();
    public uint refresh_count;
    public string step_group = "";
}

public class PractiseConfig : TableConfig<PractiseData>
{
    public PractiseConfig() : base("Practise")
    {
    }

    protected override void OnRow(PractiseData row, Dictionary<string, string> cells)
    {
        string text;
        if (cells.TryGetValue("tips", out text) && text.Length > 0) row.tips = text.Split('|');
        if (!cells.TryGetValue("ball_create", out text)) return;
        foreach (string pair in text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string[] zoneCount = pair.Split(':');
            uint zone, count;
            if (zoneCount.Length == 2 && uint.TryParse(zoneCount[0], out zone) && uint.TryParse(zoneCount[1], out count))
                row.ball_create[zone] = count;
        }
    }
}
