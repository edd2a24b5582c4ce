/*
 * Free shooting practice: the user shoots on his own. Goals add up without ending the point, the
 * ball stays his wherever it lands, and an expired shot clock only sets the possession up again.
 */
using telnorix.proto.msg.core;

public class GameMatch_FreePractice : GameMatch
{
    public GameMatch_FreePractice(Config config) : base(config)
    {
    }

    public override void OnGoal(UBasket basket, UBasketball ball)
    {
        if (ball.m_actor == null) return;
        m_homeScore += ball.m_shootArea == Area.OUTSIDE ? 3 : 2;
    }

    /// <summary>A ball taken is in play again; the possession stays his.</summary>
    public override void OnGrab(UBasketball ball)
    {
        if (m_stateMachine.m_curState.m_eState == MatchState.State.ChaseBall) m_stateMachine.SetState(MatchState.State.COMBAT);
    }

    public override void OnShotClockExpired()
    {
        m_stateMachine.SetState(MatchState.State.GameReady, true);
    }
}
