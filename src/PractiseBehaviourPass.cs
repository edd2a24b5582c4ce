/*
 * The passing drill: the user and a computer teammate pass the ball to each other; the partner
 * moves to open spots and asks for the ball. Each pass of the user's that the partner catches is a
 * completed objective, each one that ends on the floor a failed one. In the tutorial the partner
 * passes only when the user asks for the ball.
 */
using IM;
using UnityEngine;
using Vector3 = IM.Vector3;

public class PractiseBehaviourPass : PractiseBehaviour
{
    private Player partner;

    public override Team.Side GetNPCSide()
    {
        return Team.Side.HOST;
    }

    public override AIState.Type GetInitialAIState()
    {
        return AIState.Type._PractisePass_Idle;
    }

    public override bool IsCommandValid(Command command)
    {
        return command == Command.Pass || command == Command.RequireBall || command == Command.GRAB;
    }

    protected override void OnMatchSetted()
    {
        partner = Partner;
        partner.m_passTarget = matchView.mainRole;
        matchView.mainRole.m_passTarget = partner;
        match.mCurScene.mBall.onGrab += OnGrab;
        match.mCurScene.mBall.onHitGround += OnHitGround;
    }

    public override bool ResetPlayerPos()
    {
        Vector3 basket = match.mCurScene.mBasket.m_vShootTarget;
        matchView.mainRole.position = GameSystem.Instance.MatchPointsConfig.ThreePTCenter.transform.position;
        matchView.mainRole.forward = Vector3.forward;
        partner.position = new Vector3(basket.x - new Number(5), Number.zero, basket.z - new Number(3));
        partner.forward = matchView.mainRole.position - partner.position;
        partner.forward.Normalize();
        return true;
    }

    protected override void OnStart()
    {
        base.OnStart();
        match.m_homeTeam.m_role = GameMatch.MatchRole.Offense;
        match.m_awayTeam.m_role = GameMatch.MatchRole.Defense;
        match.m_stateMachine.SetState(MatchState.State.START, true);
    }

    private void OnGrab(UBasketball ball)
    {
        if (ball.m_owner == partner && ball.m_actor == matchView.mainRole) FinishObjective(true);
    }

    private void OnHitGround(UBasketball ball)
    {
        if (ball.m_bounceCnt != 1 || ball.m_ballState == BallState.Dead) return;
        FinishObjective(false);
        if (_curr_obj_index != -1 || _free_mode) match.m_stateMachine.SetState(MatchState.State.START, true);
    }
}
