/*
 * Runs the partner player in the passing drill as a loop of states. Idle is the hub: it sends the
 * player after a loose ball, has the ball holder pass, and on a random timer offers an
 * empty-handed player a move to Positioning. RequireBall asks for the ball and afterwards hands
 * control back to the positioning state it interrupted, and TraceBall follows a loose ball until
 * someone owns it. The skill states set m_toSkillInstance and then watch m_StateMachine, returning
 * to Idle once the player's own state shows the action is over.
 */
using System;
using IM;
using static GameUtils;

public class AISystem_PractisePass : AISystem
{
    public AISystem_PractisePass(GameMatch match,
                                 Player player,
                                 AIState.Type initialState = AIState.Type._Ready,
                                 uint AIID = 0) : base(match, player, initialState, AIID)
    { }

    protected override void _BuildAIState()
    {
        m_arStateList[(int)AIState.Type._PractisePass_Idle] = new AI_PractisePass_Idle(this);
        m_arStateList[(int)AIState.Type._PractisePass_Positioning] = new AI_PractisePass_Positioning(this);
        m_arStateList[(int)AIState.Type._PractisePass_RequireBall] = new AI_PractisePass_RequireBall(this);
        m_arStateList[(int)AIState.Type._PractisePass_TraceBall] = new AI_PractisePass_TraceBall(this);
        m_arStateList[(int)AIState.Type._PractisePass_Pass] = new AI_PractisePass_Pass(this);
    }
}


public class AI_PractisePass_Idle : AIState
{
    private Timer m_timer;

    private PractiseBehaviourPass behaviour;


    public AI_PractisePass_Idle(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type._PractisePass_Idle;
        // OnEnter replaces this delay with a random value from zero to one each time Idle is
        // entered, then unstops the timer.
        m_timer = new Timer(Number.one, _OnTimer, -1);
    }

    public override void OnEnter(AIState lastState)
    {
        behaviour = (m_match as GameMatch_Practise).practise_behaviour as PractiseBehaviourPass;
        Number value = m_match.m_random.Range(Number.zero, Number.one);
        m_timer.SetTimer(value);
        m_timer.stop = false;
        m_player.m_dir = -1;
    }

    private void _OnTimer()
    {
        // Only an empty-handed player reacts to the timer, offering the system Positioning with 30
        // and Idle with 70; a ball holder is handled by Update instead.
        if (!m_player.m_bWithBall)
        {
            m_system.SetTransaction(AIState.Type._PractisePass_Positioning, Number.NewByInt(30), false);
            m_system.SetTransaction(AIState.Type._PractisePass_Idle, Number.NewByInt(70), false);
        }
    }

    public override void Update(Number fDeltaTime)
    {
        UBasketball ball = m_match.mCurScene.mBall;
        // A ball with no owner that is neither out nor dead counts as loose. Chasing it comes
        // before everything else, and the early return keeps the timer from advancing meanwhile.
        if (ball != null && ball.m_owner == null && ball.m_ballState != BallState.Out && ball.m_ballState != BallState.Dead)
        {
            m_system.SetTransaction(AIState.Type._PractisePass_TraceBall);
            return;
        }
        // The first player whose index differs from this one is the receiver whose state gates a
        // tutorial pass.
        Player player = null;
        foreach (Player pl in m_match.playerMgr)
        {
            if (pl.index != m_player.index)
            {
                player = pl;
                break;
            }
        }
        if (m_player.m_bWithBall)
        {
            // Outside the tutorial the holder passes at once; inside it, the pass waits until the
            // other player is in the require-ball state.
            if (!behaviour.in_tutorial   ||  (player.m_StateMachine.m_curState.m_eState == PlayerState.State._S40_OffBall_RequireBall))
            {
                m_system.SetTransaction(AIState.Type._PractisePass_Pass);
            }
        }

        m_timer.Update(fDeltaTime);
    }

    public override void OnExit()
    {
        m_timer.Reset();
        m_timer.stop = true;
    }
}

public class AI_PractisePass_Pass : AIState
{
    public AI_PractisePass_Pass(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type._PractisePass_Pass;
    }

    public override void OnEnter(AIState lastState)
    {
        // This queues the first basic pass skill, and OnExit clears it so it does not stay queued
        // after the state ends.
        var skills = m_player.m_skillSystem.GetBasicSkillsByCommand(Command._C07_Offense_Pass);
        if (skills.Count != 0)
        {
            m_player.m_toSkillInstance = skills[0];
        }
    }

    public override void Update(Number fDeltaTime)
    {
        // Any player state other than passing sends the player back to Idle, whether the pass has
        // finished or never began.
        if (m_player.m_StateMachine.m_curState.m_eState != PlayerState.State._S42_Offense_Pass)
        {
            m_system.SetTransaction(AIState.Type._PractisePass_Idle);
        }
    }

    public override void OnExit()
    {
        m_player.m_toSkillInstance = null;
    }
}

public class AI_PractisePass_RequireBall : AIState
{
    /// <summary>
    /// This keeps the positioning state that was interrupted so control can return to it. It is
    /// null when this state was entered from anywhere else.
    /// </summary>
    private AIState m_lastState;

    public AI_PractisePass_RequireBall(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type._PractisePass_RequireBall;
    }

    public override void OnEnter(AIState lastState)
    {
        base.OnEnter(lastState);
        var skills = m_player.m_skillSystem.GetBasicSkillsByCommand(Command._C14_OffBall_RequireBall);
        if (skills.Count != 0)
        {
            m_player.m_toSkillInstance = skills[0];
        }

        // Coming from Positioning, the player keeps walking to that state's move target while
        // asking for the ball.
        if(lastState.m_eType == AIState.Type._PractisePass_Positioning)
        {
            m_lastState = lastState;
            PlayerTryMoveToTarget(lastState.m_moveTarget);
        }
        else
        {
            m_lastState = null;
        }

    }

    public override void Update(Number fDeltaTime)
    {
        base.Update(fDeltaTime);
        // Once the player's state is no longer require-ball, control goes back to the stored
        // positioning state, or to the Positioning type when none was stored.
        if (m_player.m_StateMachine.m_curState.m_eState != PlayerState.State._S40_OffBall_RequireBall)
        {
            if(m_lastState != null)
            {
                m_system.SetTransaction(m_lastState);
            }
            else
            {
                m_system.SetTransaction(AIState.Type._PractisePass_Positioning);
            }
        }
    }

    public override void OnExit()
    {
        m_player.m_toSkillInstance = null;
    }
}

public class AI_PractisePass_TraceBall : AIState
{
    public AI_PractisePass_TraceBall(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type._PractisePass_TraceBall;
    }

    public override void Update(Number fDeltaTime)
    {
        base.Update(fDeltaTime);
        UBasketball ball = m_match.mCurScene.mBall;
        // The chase stops as soon as anyone holds the ball. Otherwise the move target is refreshed
        // each frame to the ball's floor position.
        if (ball.m_owner != null)
        {
            m_system.SetTransaction(AIState.Type._PractisePass_Idle);
        }
        else
        {
            Vector3 ballPos = ball.position;
            ballPos.y = Number.zero;
            PlayerTryMoveToTarget(ballPos);
        }
    }
}
