/*
 * The PractiseStep table: the steps of the practice guides, keyed by id. A step belongs to a
 * guide's group ("rule" for the rules guide), runs its routine (func: Tip, Play, Over), shows its
 * tip, lasts its time or until its goals are scored, and names the next step (0 ends). Its
 * behaviours tell each computer player (by match index) what to do during it, as "index:Type",
 * joined by ';', a way point following as "@x,y,z".
 */
using System;
using System.Collections.Generic;
using System.Globalization;

public class PractiseStep
{
    public uint id;
    public string group = "";
    public string func = "";
    public string tip = "";
    public uint next;
    public IM.Number time;
    public uint goal;
    public string behaviours = "";
    public Dictionary<int, PractiseStepBehaviour> behaviourOf = new Dictionary<int, PractiseStepBehaviour>();
}

public class PractiseStepConfig : TableConfig<PractiseStep>
{
    public const string RULE_GROUP = "rule";

    public PractiseStepConfig() : base("PractiseStep")
    {
    }

    protected override void OnRow(PractiseStep row, Dictionary<string, string> cells)
    {
        foreach (string entry in row.behaviours.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string[] parts = entry.Split(':');
            int index;
            if (parts.Length != 2 || !int.TryParse(parts[0], out index)) continue;
            string[] typeAndPoint = parts[1].Split('@');
            PractiseStepBehaviour behaviour = new PractiseStepBehaviour { parameters = new List<object>() };
            if (!Enum.TryParse(typeAndPoint[0], out behaviour.type)) continue;
            if (typeAndPoint.Length > 1)
            {
                string[] xyz = typeAndPoint[1].Split(',');
                behaviour.parameters.Add(new IM.Vector3(IM.Number.Parse(xyz[0]), IM.Number.Parse(xyz[1]), IM.Number.Parse(xyz[2])));
            }
            row.behaviourOf[index] = behaviour;
        }
    }

    /// <summary>The step of the group with the lowest id, or null.</summary>
    public PractiseStep GetFirstStep(string group)
    {
        CheckState();
        PractiseStep first = null;
        foreach (PractiseStep step in configs.Values)
            if (step.group == group && (first == null || step.id < first.id)) first = step;
        return first;
    }

    public PractiseStep GetStep(uint id)
    {
        return GetConfig(id);
    }

    public PractiseStep GetRuleFirstStep()
    {
        return GetFirstStep(RULE_GROUP);
    }

    /// <summary>The rules guide's step of the id, or null when the id is another guide's.</summary>
    public PractiseStep GetRuleStep(uint id)
    {
        PractiseStep step = GetConfig(id);
        return step != null && step.group == RULE_GROUP ? step : null;
    }
}
