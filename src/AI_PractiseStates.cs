/*
 * The drill AI states that the drill systems build besides those in their own files: the layup
 * drill's defender, the passing partner's walk to an open spot, and the rebound drills'
 * positioning - the shooter's walk to a shooting spot and the hard drill's rebounder under the rim.
 */
using IM;

/// <summary>Guards the user on his way to the rim and jumps at his layup or dunk.</summary>
public class AI_PractiseLayupDunk_Defense : AIState
{
    public AI_PractiseLayupDunk_Defense(AISystem owner) : base(owner)
    {
        m_eType = Type._PractiseLayupDunk_Defense;
    }

    public override void Update(Number fDeltaTime)
    {
        Player man = m_player.m_defenseTarget;
        if (man == null) return;
        PlayerState.State manState = man.m_StateMachine.m_curState.m_eState;
        if ((manState == PlayerState.State.Layup || manState == PlayerState.State.Dunk) && m_player.GetDistToOther(man) <= new Number(2))
        {
            m_system.SetTransaction(Type._PractiseLayupDunk_Block);
            return;
        }
        Vector3 spot = man.position + man.dirToBasket * AI_Defense.GUARD_DISTANCE;
        if (MatchUtils.HorizonalDistance(spot, m_player.position) > new Number(0, 300)) PlayerTryMoveToTarget(spot);
        m_player.m_moveType = MoveType.Defense;
    }
}

/// <summary>
/// Walks the passing partner to an open spot around the arc, asking for the ball on the way while
/// the user has it; back from asking it walks on to the same spot, and there it idles again.
/// </summary>
public class AI_PractisePass_Positioning : AIState
{
    private MatchUtils.Timer m_askTimer;

    public AI_PractisePass_Positioning(AISystem owner) : base(owner)
    {
        m_eType = Type._PractisePass_Positioning;
        m_askTimer = new MatchUtils.Timer(new Number(0, 500), Ask, 1);
    }

    public override void OnEnter(AIState lastState)
    {
        if (lastState.m_eType != Type._PractisePass_RequireBall)
        {
            Vector3 basket = m_match.mCurScene.mBasket.m_vShootTarget;
            basket.y = Number.zero;
            Number angle = m_match.m_random.Range(new Number(100), new Number(260));
            m_moveTarget = basket + Quaternion.AngleAxis(angle, Vector3.up) * Vector3.forward * new Number(6);
            m_askTimer.Reset();
            m_askTimer.stop = false;
        }
        PlayerTryMoveToTarget(m_moveTarget);
    }

    private void Ask()
    {
        foreach (Player mate in m_player.m_team.members)
            if (mate != m_player && mate.m_bWithBall) m_system.SetTransaction(Type._PractisePass_RequireBall);
    }

    public override void Update(Number fDeltaTime)
    {
        if (m_player.m_bWithBall || (m_ball != null && m_ball.m_owner == null && m_ball.m_ballState != BallState.Pass && m_ball.m_ballState != BallState.PassCatching))
        {
            m_system.SetTransaction(Type._PractisePass_Idle);
            return;
        }
        m_askTimer.Update(fDeltaTime);
    }

    public override void ArriveAtMoveTarget()
    {
        m_system.SetTransaction(Type._PractisePass_Idle);
    }
}

/// <summary>Walks the rebound drill's shooter with the ball to a shooting spot in front of the rim, then shoots.</summary>
public class AI_PractiseRebound_Positioning : AIState
{
    public AI_PractiseRebound_Positioning(AISystem owner) : base(owner)
    {
        m_eType = Type._PractiseRebound_Positioning;
    }

    public override void OnEnter(AIState lastState)
    {
        Vector3 basket = m_match.mCurScene.mBasket.m_vShootTarget;
        basket.y = Number.zero;
        Number angle = m_match.m_random.Range(new Number(120), new Number(240));
        Number distance = m_match.m_random.Range(new Number(4, 500), new Number(6));
        PlayerTryMoveToTarget(basket + Quaternion.AngleAxis(angle, Vector3.up) * Vector3.forward * distance);
    }

    public override void Update(Number fDeltaTime)
    {
        if (!m_player.m_bWithBall) m_system.SetTransaction(Type._PractiseRebound_Idle);
    }

    public override void ArriveAtMoveTarget()
    {
        m_system.SetTransaction(Type._PractiseRebound_Shoot);
    }
}

/// <summary>
/// Keeps the hard rebound drill's rebounder in front of the rim, on the ball's side, and sends him
/// to jump once a missed shot comes down within his reach.
/// </summary>
public class AI_PractiseRebound_Positioning_Hard : AIState
{
    public AI_PractiseRebound_Positioning_Hard(AISystem owner) : base(owner)
    {
        m_eType = Type._PractiseRebound_Positioning;
    }

    public override void Update(Number fDeltaTime)
    {
        UBasketball ball = m_ball;
        if (m_player.m_bWithBall || ball == null)
        {
            m_system.SetTransaction(Type._PractiseRebound_Idle);
            return;
        }
        if (!m_player.m_StateMachine.m_curState.IsIdle) return;
        if (ball.m_ballState == BallState.Rebound && ReboundHelper.InReboundRange(m_player, ball, PlayerState.State.REBOUND))
        {
            m_system.SetTransaction(Type._PractiseRebound_Rebound_Hard);
            return;
        }
        Vector3 basket = m_match.mCurScene.mBasket.m_vShootTarget;
        basket.y = Number.zero;
        Vector3 spot = basket + MatchUtils.HorizonalNormalized(basket, ball.position) * new Number(1, 500);
        if (MatchUtils.HorizonalDistance(spot, m_player.position) > new Number(0, 300)) PlayerTryMoveToTarget(spot);
    }
}
