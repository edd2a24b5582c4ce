/*
 * The blocking drill: a computer attacker drives at the basket for a layup or dunk (or, cut off,
 * shoots), and the user must block it. A block by the user is a completed objective, a basket a
 * failed one; after each attempt the attacker starts again from the top of the key. On the harder
 * levels the attacker first runs to a spot away from the user. The tutorial waits for its tip to be
 * clicked before the attacker runs.
 */
using IM;
using UnityEngine;
using Vector3 = IM.Vector3;

public class PractiseBehaviourBlock : PractiseBehaviour
{
    public enum Step
    {
        Tip,
        Run,
    }

    public Step step;
    private Player attacker;

    public override AIState.Type GetInitialAIState()
    {
        return AIState.Type.PracticeBlock_Idle;
    }

    public override bool IsCommandValid(Command command)
    {
        return command == Command.Block || command == Command.Defense;
    }

    protected override void OnMatchSetted()
    {
        attacker = Partner;
        // He gets the ball as each attempt starts, not off the floor before it.
        attacker.m_alwaysForbiddenPickup = true;
        match.mCurScene.mBasket.onGoal += (basket, ball) => Attempt(ball.m_actor == attacker ? false : (bool?)null);
        match.mCurScene.mBasket.onNoGoal += (basket, ball) => Attempt(null);
        match.mCurScene.mBall.onRebound += ball => Attempt(ball.m_blocker == matchView.mainRole ? true : (bool?)null);
    }

    public override bool ResetPlayerPos()
    {
        Vector3 basket = match.mCurScene.mBasket.m_vShootTarget;
        basket.y = Number.zero;
        attacker.position = GameSystem.Instance.MatchPointsConfig.ThreePTCenter.transform.position;
        attacker.forward = Vector3.forward;
        matchView.mainRole.position = basket - Vector3.forward * new Number(2);
        matchView.mainRole.forward = -Vector3.forward;
        return true;
    }

    protected override void OnStart()
    {
        base.OnStart();
        Restart();
        step = in_tutorial ? Step.Tip : Step.Run;
        if (!in_tutorial) return;
        matchView.tip = practise.tips.Length > 0 ? practise.tips[0] : string.Empty;
        matchView.ShowGuideTip();
        matchView.onTipClick = go =>
        {
            step = Step.Run;
            matchView.HideGuideTip();
        };
    }

    protected override void Restart()
    {
        match.m_homeTeam.m_role = GameMatch.MatchRole.Defense;
        match.m_awayTeam.m_role = GameMatch.MatchRole.Offense;
        match.m_stateMachine.SetState(MatchState.State.START, true);
    }

    /// <summary>An attempt ended: blocked (true), scored (false), or neither (null, not counted).</summary>
    private void Attempt(bool? blocked)
    {
        if (blocked.HasValue) FinishObjective(blocked.Value);
        RestartLater(Number.one);
    }
}
