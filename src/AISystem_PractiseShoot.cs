/*
 * Drives the feeder in the shooting drill: it chases any ball in play and, once holding it, passes
 * to the first member of its own team. Idle decides between chasing and passing every frame,
 * TraceBall walks to the ball until someone owns it, and Pass queues a pass skill for the
 * receiver's direction. Pass returns to Idle when the player's pass state ends.
 */
using System;
using IM;
using static GameUtils;

public class AISystem_PractiseShoot : AISystem
{
    public AISystem_PractiseShoot(GameMatch match,
                                  Player player,
                                  AIState.Type initialState = AIState.Type._Ready,
                                  uint AIID = 0) : base(match, player, initialState, AIID)
    { }

    protected override void _BuildAIState()
    {
        m_arStateList[(int)AIState.Type._PractiseShoot_Idle] = new AI_PractiseShoot_Idle(this);
        m_arStateList[(int)AIState.Type._PractiseShoot_TraceBall] = new AI_PractiseShoot_TraceBall(this);
        m_arStateList[(int)AIState.Type._PractiseShoot_Pass] = new AI_PractiseShoot_Pass(this);
    }
}

public class AI_PractiseShoot_Idle : AIState
{

    public AI_PractiseShoot_Idle(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type._PractiseShoot_Idle;
    }

    public override void OnEnter(AIState lastState)
    {
        m_player.m_dir = -1;
    }

    public override void Update(Number fDeltaTime)
    {
        UBasketball ball = m_match.mCurScene.mBall;
        // A held ball, an out or dead ball, or one being caught from a pass is left alone; any
        // other ball state sends the feeder after it.
        if(ball != null  &&  ball.m_ballState != BallState.Hold && ball.m_ballState != BallState.Out
            && ball.m_ballState != BallState.PassCatching && ball.m_ballState != BallState.Dead)
        {
            m_system.SetTransaction(AIState.Type._PractiseShoot_TraceBall);
            return;
        }
        // Holding the ball is not enough while the player is in the outlet dribble state; the pass
        // waits until the player leaves it.
        if (m_player.m_bWithBall && m_player.m_StateMachine.m_curState.m_eState != PlayerState.State._S23_BackCourt_Outlet_Dribble)
        {
            m_system.SetTransaction(AIState.Type._PractiseShoot_Pass);
        }
    }
}

public class AI_PractiseShoot_Pass : AIState
{

    public AI_PractiseShoot_Pass(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type._PractiseShoot_Pass;
    }

    public override void OnEnter(AIState lastState)
    {
        // Any side other than Away maps to the home team, so the target is the first member of the
        // player's own team.
        Team team = m_player.m_team.m_side != Team.Side.Away ? m_match.m_homeTeam : m_match.m_awayTeam;
        m_player.m_passTarget = team.GetMember(0);
        // The direction is taken relative to the player's facing, so the skill lookup matches
        // where the receiver stands from the player's point of view.
        EDirection dir = InputDispatcher.GetMoveDirection(m_player.forward, m_player.GetDirToOther(m_player.m_passTarget));
        m_player.m_toSkillInstance = m_player.m_skillSystem.GetValidSkillInMatch(Command._C07_Offense_Pass, dir, null);
        // An error is logged only when passing is allowed in the current state but no skill fits;
        // a null skill in a state that rejects the pass command is not logged.
        if(m_player.m_toSkillInstance == null && m_player.m_StateMachine.m_curState.IsCommandValid(Command._C07_Offense_Pass))
        {
            UnityEngine.Debug.LogErrorFormat("No valid pass skill. {0} dir:{1} dist:{2}", m_player, dir, m_player.GetDistToOther(m_player.m_passTarget));
        }
    }

    public override void Update(Number fDeltaTime)
    {
        if (m_player.m_StateMachine.m_curState.m_eState != PlayerState.State._S42_Offense_Pass)
        {
            m_system.SetTransaction(AIState.Type._PractiseShoot_Idle);
        }
    }

    public override void OnExit()
    {
        m_player.m_toSkillInstance = null;
    }
}

public class AI_PractiseShoot_TraceBall : AIState
{
    public AI_PractiseShoot_TraceBall(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type._PractiseShoot_TraceBall;
    }

    public override void Update(Number fDeltaTime)
    {
        base.Update(fDeltaTime);
        UBasketball ball = m_match.mCurScene.mBall;
        if(ball.m_owner != null)
        {
            m_system.SetTransaction(AIState.Type._PractiseShoot_Idle);
        }
        else
        {
            Vector3 ballPos = ball.position;
            ballPos.y = Number.zero;
            // The player moves only while more than half a unit away, so the target is not
            // reissued once the player stands at the ball.
            if(MatchUtils.HorizonalDistance(ballPos, m_player.position) > Number.half)
            {
                PlayerTryMoveToTarget(ballPos);
            }
        }
    }
}
