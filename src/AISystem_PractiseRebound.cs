/*
 * Defines the partner AI for the rebound drill in a normal and a hard form, plus shoot and
 * ball-chase states for the rules drill. In the normal form, Idle waits until the player has the
 * ball, then Positioning and Shoot lead to a forced shot and back to Idle. The hard form swaps in
 * its own Idle, Positioning and Shoot and adds two states. The ball holder walks to a shooting
 * spot, waits on a short timer after arriving and then shoots, while the other player goes to
 * Positioning and uses Rebound_Hard to try a rebound. The Idle states read the practice
 * behaviour's in_tutorial and step, holding the AI until the lesson reaches its Shoot step.
 */
using System;
using IM;
using static GameUtils;

public class AISystem_PractiseRebound : AISystem
{
    public AISystem_PractiseRebound(GameMatch match,
                                    Player player,
                                    AIState.Type initialState = AIState.Type._Ready,
                                    uint AIID = 0) : base(match, player, initialState, AIID)
    { }

    protected override void _BuildAIState()
    {
        m_arStateList[(int)AIState.Type._PractiseRebound_Idle] = new AI_PractiseRebound_Idle(this);
        m_arStateList[(int)AIState.Type._PractiseRebound_Positioning] = new AI_PractiseRebound_Positioning(this);
        m_arStateList[(int)AIState.Type._PractiseRebound_Shoot] = new AI_PractiseRebound_Shoot(this);
    }
}

public class AISystem_PractiseReboundHard : AISystem
{
    public AISystem_PractiseReboundHard(GameMatch match,
                                    Player player,
                                    AIState.Type initialState = AIState.Type._Ready,
                                    uint AIID = 0) : base(match, player, initialState, AIID)
    {
        // m_ignoreDedenfer is set only for the hard form; the normal system leaves the base value
        // unchanged.
        m_ignoreDedenfer = true;
    }

    protected override void _BuildAIState()
    {
        // The hard states reuse the normal Idle and Shoot type slots, so transitions by those
        // types reach the hard versions here.
        m_arStateList[(int)AIState.Type._PractiseRebound_Idle] = new AI_PractiseRebound_Idle_Hard(this);
        m_arStateList[(int)AIState.Type._PractiseRebound_Positioning] = new AI_PractiseRebound_Positioning_Hard(this);
        m_arStateList[(int)AIState.Type._PractiseRebound_Shoot] = new AI_PractiseRebound_Shoot_Hard(this);
        m_arStateList[(int)AIState.Type._PractiseRebound_Rebound_Hard] = new AI_PractiseRebound_Rebound_Hard(this);
        m_arStateList[(int)AIState.Type._PractiseRebound_ShootPositioning_Hard] = new AI_PractiseRebound_ShootPositioning_Hard(this);
    }
}

public class AI_PractiseRebound_Idle : AIState
{
    PractiseBehaviourRebound behaviour;
    public AI_PractiseRebound_Idle(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type._PractiseRebound_Idle;
    }

    public override void OnEnter(AIState lastState)
    {
        behaviour = (m_match as GameMatch_Practise).practise_behaviour as PractiseBehaviourRebound;
        m_player.m_dir = -1;
    }

    public override void Update(Number fDeltaTime)
    {
        // In the tutorial the player must hold the ball and the behaviour must be at its Shoot
        // step; outside it, holding the ball is enough.
        if(behaviour.in_tutorial)
        {
            if(behaviour.step == PractiseBehaviourRebound.Step.Shoot  &&  m_player.m_bWithBall)
            {
                m_system.SetTransaction(AIState.Type._PractiseRebound_Positioning);
            }
        }
        else if (m_player.m_bWithBall)
        {
            m_system.SetTransaction(AIState.Type._PractiseRebound_Positioning);
        }
    }
}

public class AI_PractiseRebound_Idle_Hard : AIState
{
    PractiseBehaviourReboundHard behaviour;
    public AI_PractiseRebound_Idle_Hard(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type._PractiseRebound_Idle;
    }

    public override void OnEnter(AIState lastState)
    {
        behaviour = (m_match as GameMatch_Practise).practise_behaviour as PractiseBehaviourReboundHard;
        m_player.m_dir = -1;
    }

    public override void Update(Number fDeltaTime)
    {
        // The branches run in order. During the tutorial, only the Shoot step with the ball moves
        // on. Outside it, the ball holder always goes to shoot first, and any other player that is
        // not the behaviour's Attacker goes to Positioning for the rebound; the Attacker without
        // the ball stays idle.
        if(behaviour.in_tutorial)
        {
            if (behaviour.step == PractiseBehaviourReboundHard.Step.Shoot && m_player.m_bWithBall)
            {
                m_system.SetTransaction(AIState.Type._PractiseRebound_ShootPositioning_Hard);
            }
        }
        else if (m_player.m_bWithBall)
        {
            m_system.SetTransaction(AIState.Type._PractiseRebound_ShootPositioning_Hard);
        }
        else if(behaviour.Attacker != m_player)
        {
            m_system.SetTransaction(AIState.Type._PractiseRebound_Positioning);
        }
    }
}

public class AI_PractiseRebound_Rebound_Hard : AIState
{
    public AI_PractiseRebound_Rebound_Hard(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type._PractiseRebound_Rebound_Hard;
    }

    public override void OnEnter(AIState lastState)
    {
        // A rebound skill that is valid in the current match situation, with no direction, is
        // preferred; only when none is valid does the code fall back to a basic rebound skill
        // picked at random.
        m_player.m_toSkillInstance = m_player.m_skillSystem.GetValidSkillInMatch(Command._C05_BasField_Rebound, EDirection.Invalid, null);
        if(m_player.m_toSkillInstance == null)
        {
            var skills = m_player.m_skillSystem.GetBasicSkillsByCommand(Command._C05_BasField_Rebound);
            if (skills.Count != 0)
            {
                // This pick uses UnityEngine.Random rather than the match's m_random. The int
                // overload excludes the upper bound, so indexes run from 0 to Count - 1.
                int index = UnityEngine.Random.Range(0, skills.Count);
                m_player.m_toSkillInstance = skills[index];
            }
        }
    }

    public override void Update(Number fDeltaTime)
    {
        // Control returns to Positioning, not Idle, once the rebound action ends or if it never
        // started.
        if (m_player.m_StateMachine.m_curState.m_eState != PlayerState.State._S41_BasField_Rebound)
        {
            m_system.SetTransaction(AIState.Type._PractiseRebound_Positioning);
        }
    }

    public override void OnExit()
    {
        m_player.m_toSkillInstance = null;
    }
}

public class AI_PractiseRebound_Shoot : AIState
{

    public AI_PractiseRebound_Shoot(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type._PractiseRebound_Shoot;
    }

    public override void OnEnter(AIState lastState)
    {
        // This queues whatever shoot skill is valid now, which may be null, and sets m_bForceShoot
        // for the player.
        m_player.m_toSkillInstance = m_player.m_skillSystem.GetValidSkillInMatch(Command._C01_Offense_Shoot, EDirection.Invalid, null);
        m_player.m_bForceShoot = true;
    }

    public override void Update(Number fDeltaTime)
    {
        // Both a jump shot and a layup count as the shot in progress; once the player is in
        // neither state, control returns to Idle.
        if (m_player.m_StateMachine.m_curState.m_eState != PlayerState.State._S45_Offense_Shooting
            && m_player.m_StateMachine.m_curState.m_eState != PlayerState.State._S44_Offense_Layup)
        {
            m_system.SetTransaction(AIState.Type._PractiseRebound_Idle);
        }
    }

    public override void OnExit()
    {
        m_player.m_toSkillInstance = null;
    }
}

public class AI_PractiseRebound_ShootPositioning_Hard : AIState
{
    /// <summary>
    /// The timer starts stopped. ArriveAtMoveTarget starts it, and OnTimer stops it after switching
    /// to Shoot, which puts a short pause between arriving and shooting.
    /// </summary>
    private MatchUtils.Timer timer;
    private Vector3 basketCenter;
    /// <summary>
    /// This guards against restarting the timer if arrival is reported more than once in a visit.
    /// </summary>
    private bool atMoveTarget;

    PractiseBehaviourReboundHard behaviour;

    public AI_PractiseRebound_ShootPositioning_Hard(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type._PractiseRebound_ShootPositioning_Hard;
        timer = new MatchUtils.Timer(new Number(0, 100), OnTimer, -1);
        timer.stop = true;
    }

    public override void OnEnter(AIState lastState)
    {
        behaviour = (m_match as GameMatch_Practise).practise_behaviour as PractiseBehaviourReboundHard;
        basketCenter = m_match.mCurScene.mBasket.m_vShootTarget;
        basketCenter.y = Number.zero;
        timer = new MatchUtils.Timer(new Number(0, 100), OnTimer, -1);
        timer.stop = true;
        PlayerTryMoveToTarget(SeekPositioningTarget());
        atMoveTarget = false;
    }

    private Vector3 SeekPositioningTarget()
    {
        if(behaviour.in_tutorial)
        {
            // The tutorial always uses one fixed floor spot; outside it, each entry picks a new
            // random spot around the basket.
            return new Vector3(Number.NewByInt(5), Number.zero, Number.NewByInt(6));
        }
        // Rotating forward about the up axis by 90 to 270 degrees keeps the direction on the half
        // facing away from forward. For example, an angle of 180 turns forward into (0, 0, -1), so
        // a distance d gives basketCenter + (0, 0, -d).
        Number angle = m_match.m_random.Range(Number.NewByInt(90), Number.NewByInt(270));
        Number distance = m_match.m_random.Range(new Number(4, 500), Number.NewByInt(7));
        Vector3 dir = Quaternion.AngleAxis(angle, Vector3.up) * Vector3.forward;
        Vector3 tar = basketCenter + dir * distance;
        return tar;
    }

    private void OnTimer()
    {
        // The switch happens first, then the timer is stopped so it cannot fire again while the
        // player shoots.
        m_system.SetTransaction(AIState.Type._PractiseRebound_Shoot);
        timer.stop = true;
    }

    public override void ArriveAtMoveTarget()
    {
        if(!atMoveTarget)
        {
            timer.stop = false;
            atMoveTarget = true;
        }
    }

    public override void Update(Number fDeltaTime)
    {
        base.Update(fDeltaTime);
        if(behaviour.in_tutorial)
        {
            // In the tutorial, leaving the Shoot step sends the player back to Idle without
            // shooting.
            if (behaviour.step != PractiseBehaviourReboundHard.Step.Shoot)
            {
                m_system.SetTransaction(AIState.Type._PractiseRebound_Idle);
            }
        }
        timer.Update(fDeltaTime);
    }
}

public class AI_PractiseRebound_Shoot_Hard : AIState
{

    public AI_PractiseRebound_Shoot_Hard(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type._PractiseRebound_Shoot;
    }

    public override void OnEnter(AIState lastState)
    {
        m_player.m_toSkillInstance = m_player.m_skillSystem.GetValidSkillInMatch(Command._C01_Offense_Shoot, EDirection.Invalid, null);
        m_player.m_bForceShoot = true;
    }

    public override void Update(Number fDeltaTime)
    {
        // The exit test is the same as the normal Shoot; Idle here resolves to the hard Idle
        // because of the slot it is registered in.
        if(m_player.m_StateMachine.m_curState.m_eState != PlayerState.State._S45_Offense_Shooting 
            && m_player.m_StateMachine.m_curState.m_eState != PlayerState.State._S44_Offense_Layup)
        {
            m_system.SetTransaction(AIState.Type._PractiseRebound_Idle);
        }
    }

    public override void OnExit()
    {
        m_player.m_toSkillInstance = null;
    }
}

public class AI_PractiseRule_Shoot : AIState
{

    public AI_PractiseRule_Shoot(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type._PractiseRule_Shoot;
    }

    public override void OnEnter(AIState lastState)
    {
        // This is the same forced shot as in the rebound drill, but it ends in the rules drill's
        // Idle.
        m_player.m_toSkillInstance = m_player.m_skillSystem.GetValidSkillInMatch(Command._C01_Offense_Shoot, EDirection.Invalid, null);
        m_player.m_bForceShoot = true;
    }

    public override void Update(Number fDeltaTime)
    {
        if (m_player.m_StateMachine.m_curState.m_eState != PlayerState.State._S45_Offense_Shooting 
            && m_player.m_StateMachine.m_curState.m_eState != PlayerState.State._S44_Offense_Layup)
        {
            m_system.SetTransaction(AIState.Type._PractiseRule_Idle);
        }
    }

    public override void OnExit()
    {
        m_player.m_toSkillInstance = null;
    }
}

public class AI_PractiseRule_TraceBall : AIState
{
    public AI_PractiseRule_TraceBall(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type._PractiseRule_TraceBall;
    }

    public override void Update(Number fDeltaTime)
    {
        base.Update(fDeltaTime);
        UBasketball ball = m_match.mCurScene.mBall;
        // Unlike the pass and shoot chasers, this one keeps going until this player itself owns
        // the ball and then moves on to Positioning. While someone else holds the ball, it keeps
        // walking to the ball's floor position.
        if (ball.m_owner == m_player)
        {
            m_system.SetTransaction(AIState.Type._PractiseRule_Positioning);
        }
        else
        {
            Vector3 ballPos = ball.position;
            ballPos.y = Number.zero;
            PlayerTryMoveToTarget(ballPos);
        }
    }
}
