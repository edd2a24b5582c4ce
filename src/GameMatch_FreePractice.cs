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

    public override void OnGrab(UBasketball ball)
    {
    }

    public override void OnRebound(UBasketball ball)
    {
        m_gameTime.ResetCount24Time();
    }

    public override void OnShotClockExpired()
    {
        m_stateMachine.SetState(MatchState.State.GameReady, true);
    }
}
