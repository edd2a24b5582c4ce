/*
 * Drives the computer defender in the layup and dunk drill. Block queues a block skill and hands
 * control back to the Defense state once the player's own state machine has left the block.
 * Positioning walks the player to the floor point under the basket and raises onEnterLayupArea
 * while near it. The states work only through shared player fields: they set m_toSkillInstance for
 * the player to act on and read m_StateMachine to learn when that action has ended.
 */
using System;
using IM;

public class AISystem_PractiseLayupDunk : AISystem
{
    public AISystem_PractiseLayupDunk(GameMatch match,
                                       Player player,
                                       AIState.Type initialState = AIState.Type._Ready,
                                       uint AIID = 0) : base(match, player, initialState, AIID)
    { }

    protected override void _BuildAIState()
    {
        // Each state is stored at the index of its own type, so a transition by type finds it
        // here.
        m_arStateList[(int)AIState.Type._PractiseLayupDunk_Defense] = new AI_PractiseLayupDunk_Defense(this);
        m_arStateList[(int)AIState.Type._PractiseLayupDunk_Block] = new AI_PractiseLayupDunk_Block(this);
        m_arStateList[(int)AIState.Type._PractiseLayupDunk_Positioning] = new AI_PractiseLayupDunk_Positioning(this);
    }
}

public class AI_PractiseLayupDunk_Block : AIState
{
    public AI_PractiseLayupDunk_Block(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type._PractiseLayupDunk_Block;
    }

    public override void OnEnter(AIState lastState)
    {
        // Only the first basic block skill is used; with none, nothing is queued, yet Update still
        // returns to Defense because the player is not in a block state.
        var skills = m_player.m_skillSystem.GetBasicSkillsByCommand(Command._C04_BasField_Block);
        if (skills.Count != 0)
        {
            m_player.m_toSkillInstance = skills[0];
        }
    }

    public override void Update(Number fDeltaTime)
    {
        if (m_player.m_StateMachine.m_curState.m_eState != PlayerState.State._S50_BasField_Block)
        {
            m_system.SetTransaction(AIState.Type._PractiseLayupDunk_Defense);
        }
    }

    public override void OnExit()
    { }
}

public class AI_PractiseLayupDunk_Positioning : AIState
{
    public delegate void Delegate();

    public Delegate onEnterLayupArea;

    private Vector3 basketCenter;

    public AI_PractiseLayupDunk_Positioning(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type._PractiseLayupDunk_Positioning;
    }

    public override void OnEnter(AIState lastState)
    {
        basketCenter = m_match.mCurScene.mBasket.m_vShootTarget;
        // The height is zeroed so the move target lies on the floor directly below the shoot
        // target.
        basketCenter.y = Number.zero;
        PlayerTryMoveToTarget(basketCenter);
    }

    public override void Update(Number fDeltaTime)
    {
        base.Update(fDeltaTime);
        // This is checked on every Update, so the callback fires each frame the player stays
        // within the threshold, not just once on arrival.
        if(MatchUtils.HorizonalDistance(m_player.position, basketCenter) <= new Number(2, 700))
        {
            if (onEnterLayupArea != null)
            {
                onEnterLayupArea();
            }
        }
    }
}
