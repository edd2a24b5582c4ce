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

    /// <summary>The possession stays his.</summary>
    public override void OnGrab(UBasketball ball)
    {
    }

    /// <summary>A shot off the rim stays in play, with no chase: the ball is his again wherever it lands.</summary>
    public override void Rebound(UBasketball ball)
    {
        OnRebound(ball);
    }

    public override void OnShotClockExpired()
    {
        m_stateMachine.SetState(MatchState.State.GameReady, true);
    }
}
