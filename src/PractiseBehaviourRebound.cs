/*
 * The rebounding drill: a computer shooter on the other side takes shots that always miss, and the
 * user under the basket must catch the ball off the rim. A catch in the user's rebound jump is a
 * completed objective; the ball reaching the floor, or taken otherwise, first is a failed one;
 * either way the shooter gets the ball back. The
 * tutorial first shows its tip and starts shooting when the tip is clicked.
 */
using IM;
using UnityEngine;
using Vector3 = IM.Vector3;

public class PractiseBehaviourRebound : PractiseBehaviour
{
    public enum Step
    {
        Tip,
        Shoot,
    }

    public Step step;
    private Player shooter;
    private bool m_live;

    public override AIState.Type GetInitialAIState()
    {
        return AIState.Type._PractiseRebound_Idle;
    }

    public override bool IsCommandValid(Command command)
    {
        return command == Command.Rebound || command == Command.GRAB;
    }

    public override PrecNumber AdjustShootRate(Player shooter, PrecNumber rate)
    {
        return shooter == this.shooter ? PrecNumber.zero : rate;
    }

    protected override void OnMatchSetted()
    {
        shooter = Partner;
        match.mCurScene.mBall.onShoot += ball => m_live = ball.m_actor == shooter;
        match.mCurScene.mBall.onGrab += OnGrab;
        match.mCurScene.mBall.onHitGround += OnHitGround;
    }

    public override bool ResetPlayerPos()
    {
        Vector3 basket = match.mCurScene.mBasket.m_vShootTarget;
        basket.y = Number.zero;
        shooter.position = GameSystem.Instance.MatchPointsConfig.ThreePTCenter.transform.position;
        shooter.forward = Vector3.forward;
        matchView.mainRole.position = basket - Vector3.forward;
        matchView.mainRole.forward = -Vector3.forward;
        return true;
    }

    protected override void OnStart()
    {
        base.OnStart();
        Restart();
        if (in_tutorial)
        {
            step = Step.Tip;
            matchView.tip = practise.tips.Length > 0 ? practise.tips[0] : string.Empty;
            matchView.ShowGuideTip();
            matchView.onTipClick = go =>
            {
                step = Step.Shoot;
                matchView.HideGuideTip();
            };
        }
        else
        {
            step = Step.Shoot;
        }
    }

    protected override void Restart()
    {
        m_live = false;
        match.m_homeTeam.m_role = GameMatch.MatchRole.Defense;
        match.m_awayTeam.m_role = GameMatch.MatchRole.Offense;
        match.m_stateMachine.SetState(MatchState.State.START, true);
    }

    private void OnGrab(UBasketball ball)
    {
        if (!m_live) return;
        m_live = false;
        FinishObjective(ball.m_owner == matchView.mainRole && matchView.mainRole.m_StateMachine.m_curState.m_eState == PlayerState.State.REBOUND);
        RestartLater(Number.half);
    }

    private void OnHitGround(UBasketball ball)
    {
        if (!m_live) return;
        m_live = false;
        FinishObjective(false);
        RestartLater(Number.half);
    }
}
