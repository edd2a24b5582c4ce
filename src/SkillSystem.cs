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
using telnorix.proto.config;

public class SkillInstance
{
    public SkillAttrConfig skill;
    public Command command;
    public bool isBasic;

    public SkillInstance(SkillAttrConfig skill, Command command, bool isBasic)
    {
        this.skill = skill;
        this.command = command;
        this.isBasic = isBasic;
    }
}

public class SkillSystem
{
    public static readonly Number LAYUP_RANGE = new Number(4);
    public static readonly Number DUNK_RANGE = new Number(2, 500);

    private readonly Player m_player;
    private readonly List<SkillInstance> m_skills = new List<SkillInstance>();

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
        SkillAttrConfig row = GameSystem.Instance.SkillConfig.GetConfig(id);
        Command command;
        if (row == null || !Enum.TryParse(row.cast, true, out command) || command == Command.None) return;
        SkillInstance instance = new SkillInstance(row, command, basic);
        if (basic) m_skills.Add(instance);
        else m_skills.Insert(0, instance);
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
