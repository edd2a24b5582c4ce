/*
 * A player's skills. Every player has the basic skills (the common setting gBasicSkills lists
 * their SkillAttr ids); a role adds the skills in its slots, an NPC those of its config. A skill's
 * cast names the command it performs. GetValidSkillInMatch picks the skill the player can use for
 * a command right now: the state must take the command, layups and dunks need the rim close, and a
 * caller's filter may narrow the choice; the player's own skills come before the basic ones.
 */
using System;
using System.Collections.Generic;
using IM;

public class SkillInstance
{
    public SkillAttr skill;
    public Command command;
    public bool isBasic;
    /// <summary>The action the skill performs this time.</summary>
    public SkillAction curAction;

    public SkillInstance(SkillAttr skill, Command command, bool isBasic)
    {
        this.skill = skill;
        this.command = command;
        this.isBasic = isBasic;
        curAction = skill.actions[0];
    }

    /// <summary>One of the skill's actions, drawn from the match's random numbers.</summary>
    public void PickAction(IM.Random random)
    {
        curAction = skill.actions[skill.actions.Count > 1 ? random.Range(0, skill.actions.Count) : 0];
    }
}

public class SkillSystem
{
    public static readonly Number LAYUP_RANGE = new Number(4);
    public static readonly Number DUNK_RANGE = new Number(2, 500);

    private readonly Player m_player;
    private readonly List<SkillInstance> m_skills = new List<SkillInstance>();
    /// <summary>The player's own skills, and the basic ones, by the command they perform.</summary>
    public Dictionary<Command, List<SkillInstance>> m_cachedSkillList = new Dictionary<Command, List<SkillInstance>>();
    public Dictionary<Command, List<SkillInstance>> m_basicMatchedSkills = new Dictionary<Command, List<SkillInstance>>();

    public SkillSystem(Player player)
    {
        m_player = player;
        foreach (string id in GameSystem.Instance.CommonConfig.GetString("gBasicSkills").Split(','))
        {
            uint skill;
            if (uint.TryParse(id, out skill)) Add(skill, true);
        }
    }

    public void AddSkill(uint id)
    {
        Add(id, false);
    }

    private void Add(uint id, bool basic)
    {
        if (m_skills.Exists(s => s.skill.id == id)) return;
        SkillAttr attr = GameSystem.Instance.SkillConfig.GetSkill(id);
        Command command;
        if (attr == null || !Enum.TryParse(attr.cast, true, out command) || command == Command.None) return;
        SkillInstance instance = new SkillInstance(attr, command, basic);
        if (basic) m_skills.Add(instance);
        else m_skills.Insert(0, instance);
        Dictionary<Command, List<SkillInstance>> byCommand = basic ? m_basicMatchedSkills : m_cachedSkillList;
        List<SkillInstance> list;
        if (!byCommand.TryGetValue(command, out list)) byCommand[command] = list = new List<SkillInstance>();
        list.Add(instance);
    }

    /// <summary>The clips an action plays, added to the names once each.</summary>
    public static void ParseActionByConfig(string action_id, ref List<string> animNames)
    {
        if (!string.IsNullOrEmpty(action_id) && !animNames.Contains(action_id)) animNames.Add(action_id);
    }

    /// <summary>The first basic skill that makes a shot of the kind.</summary>
    public SkillInstance GetBasicSkill(ShootSolution.Type type)
    {
        Command command = type == ShootSolution.Type.Dunk ? Command.Dunk : type == ShootSolution.Type.Layup ? Command.Layup : Command.Shoot;
        return GetBasicSkillsByCommand(command).Find(s => true);
    }

    public List<SkillInstance> GetBasicSkillsByCommand(Command command)
    {
        return m_skills.FindAll(s => s.isBasic && s.command == command);
    }

    /// <summary>
    /// The first of the player's skills for the command that can be used now and passes the
    /// filter, or null. The direction names where the player pushes; any skill fits any direction.
    /// </summary>
    public SkillInstance GetValidSkillInMatch(Command command, EDirection dir = EDirection.Invalid, Func<SkillInstance, bool> filter = null)
    {
        PlayerState state = m_player.m_StateMachine.m_curState;
        if (state == null || !state.IsCommandValid(command)) return null;
        Number toBasket = MatchUtils.HorizonalDistance(m_player.position, m_player.m_match.mCurScene.mBasket.m_vShootTarget);
        if (command == Command.Layup && toBasket > LAYUP_RANGE) return null;
        if (command == Command.Dunk && toBasket > DUNK_RANGE) return null;
        foreach (SkillInstance skill in m_skills)
            if (skill.command == command && (filter == null || filter(skill))) return skill;
        return null;
    }
}
