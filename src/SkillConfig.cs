/*
 * The SkillAttr table: the skills: names, icons and how they are cast, keyed by id; and the
 * SkillEffects table: the effects a skill's action shows. A skill's actions column lists its
 * actions, each the clip it plays and, after a colon, the effects it shows joined by '+'
 * ("dunk_01:1+2,dunk_02"); a skill without actions plays its state's own clip.
 */
using System.Collections.Generic;

public class SkillConfig : TableConfig<telnorix.proto.config.SkillAttrConfig>
{
    public Dictionary<uint, SkillEffectData> skillEffectItems = new Dictionary<uint, SkillEffectData>();
    private readonly Dictionary<uint, SkillAttr> skills = new Dictionary<uint, SkillAttr>();

    public SkillConfig() : base(CoreConst.DIR_XML_SKILL_ATTR)
    {
        RegisterFile(CoreConst.DIR_XML_SKILL_EFFECTS, ReadSkillEffects_txt);
    }

    private void ReadSkillEffects_txt(string text)
    {
        skillEffectItems.Clear();
        ReadTable(CoreConst.DIR_XML_SKILL_EFFECTS, text, cells =>
        {
            SkillEffectData data = FillRow<SkillEffectData>(cells);
            skillEffectItems[data.id] = data;
        });
    }

    protected override void OnRow(telnorix.proto.config.SkillAttrConfig row, Dictionary<string, string> cells)
    {
        skills[row.id] = new SkillAttr(row);
    }

    /// <summary>The skill of the id as the match uses it, or null.</summary>
    public SkillAttr GetSkill(uint id)
    {
        CheckState();
        SkillAttr skill;
        skills.TryGetValue(id, out skill);
        return skill;
    }
}

/// <summary>A skill as the match casts it: its command, its actions, its kind.</summary>
public class SkillAttr
{
    public uint id;
    public string cast;
    public List<SkillAction> actions = new List<SkillAction>();
    /// <summary>The kind of action (the short message a role says with it), and the kind of dunk.</summary>
    public uint action_type;
    public SkillSubType subtype;
    /// <summary>The skill's own sounds at its moments (the tables give none: the match's sounds play).</summary>
    public Dictionary<PlayerActionEventHandler.AnimEvent, int> sound_evts = new Dictionary<PlayerActionEventHandler.AnimEvent, int>();

    public SkillAttr(telnorix.proto.config.SkillAttrConfig row)
    {
        id = row.id;
        cast = row.cast;
        action_type = row.actiontype;
        subtype = (SkillSubType)row.subtype;
        foreach (string item in (row.actions ?? string.Empty).Split(','))
        {
            if (item.Trim().Length == 0) continue;
            string[] parts = item.Trim().Split(':');
            SkillAction action = new SkillAction { id = (uint)actions.Count + 1, action_id = parts[0] };
            if (parts.Length > 1)
                foreach (string effect in parts[1].Split('+'))
                {
                    uint effectId;
                    if (uint.TryParse(effect, out effectId)) action.skillEffects.Add(effectId);
                }
            actions.Add(action);
        }
        if (actions.Count == 0) actions.Add(new SkillAction { id = 1, action_id = string.Empty });
    }
}

/// <summary>One action of a skill: the clip it plays, the camera and basket clips with it, its effects.</summary>
public class SkillAction
{
    public uint id;
    public string action_id;
    public string camera_animation = string.Empty;
    public string basketAnimGoal = string.Empty;
    public string basketAnimNoGoal = string.Empty;
    public List<uint> skillEffects = new List<uint>();
}

/// <summary>
/// A row of SkillEffects: the effect's prefab (under prefab/effect), what it hangs on (a bone of
/// the player, the basket or the ball) and at which points - for the basket and ball the state they
/// must be in - whether it follows its point, and the frame of the action it starts at.
/// </summary>
public class SkillEffectData
{
    public uint id;
    public string effectRes;
    public uint tagPointOwner;
    public List<string> tagPoints = new List<string>();
    public uint moveWithTagPoint;
    public uint startFrame;
}

public enum eEffectTagPointOwner
{
    None = 0,
    Bone = 1,
    Basket = 2,
    Ball = 3,
}

public enum eMoveMode
{
    Static = 0,
    WithPlayer = 1,
}

public enum SkillSubType
{
    None = 0,
    OneHandDunk = 1,
    TwoHandsDunk = 2,
}

public enum SkillActionType
{
    None = 0,
}
