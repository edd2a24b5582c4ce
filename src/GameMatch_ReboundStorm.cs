/*
 * Rebound storm: the computer's shooter shoots one ball after another (every fifth a special one)
 * from beyond the key; the user's players go for the rebounds. A rebound taken scores a point (two
 * with a special ball) and adds to the combo; a goal, a rebound of the shooter's team or a ball
 * that comes to rest untaken breaks it. Each attempt is over when the ball is taken, in or at
 * rest, and the shooter gets the next ball until time is up.
 */
public class GameMatch_ReboundStorm : GameMatch
{
    public const int SPECIAL_EVERY = 5;
    public Player m_shooter { get; private set; }
    public int homeCombo;
    private int m_ballCount;

    public GameMatch_ReboundStorm(Config config) : base(config)
    {
        m_shooter = m_awayTeam.GetMember(0);
        m_awayTeam.m_role = MatchRole.Offense;
        m_homeTeam.m_role = MatchRole.Defense;
        AssignRoles();
        m_gameTime.EnableAttackTime(false);
    }

    public override bool EnableShowRule()
    {
        return true;
    }

    /// <summary>The shooter shoots whoever guards him.</summary>
    protected override AISystem CreateAISystem(Player player, AIState.Type initialState)
    {
        AISystem ai = base.CreateAISystem(player, initialState);
        ai.m_ignoreDedenfer = player == m_shooter;
        return ai;
    }

    public override void InitBallHolder()
    {
        foreach (UBasketball old in mCurScene.balls.ToArray()) mCurScene.DestroyBall(old);
        UBasketball ball = mCurScene.CreateBall(++m_ballCount % SPECIAL_EVERY == 0);
        if (m_shooter != null) m_shooter.GrabBall(ball, false);
    }

    public override void OnGrab(UBasketball ball)
    {
        if (m_stateMachine.m_curState == null || m_stateMachine.m_curState.m_eState != MatchState.State.ChaseBall) return;
        if (ball.m_owner.m_team == m_homeTeam)
        {
            int points = ball.m_special ? 2 : 1;
            m_homeScore += points;
            homeCombo++;
            Notify(l => l.OnScoreChanged(true, points));
        }
        else
        {
            homeCombo = 0;
        }
        m_stateMachine.SetState(MatchState.State.PointEnd);
    }

    public override void OnGoal(UBasket basket, UBasketball ball)
    {
        homeCombo = 0;
        base.OnGoal(basket, ball);
    }

    public override void GameUpdate(IM.Number deltaTime)
    {
        base.GameUpdate(deltaTime);
        UBasketball ball = mCurScene.mBall;
        if (ball != null && ball.m_owner == null && ball.m_ballState == BallState.Idle && m_stateMachine.m_curState.m_eState == MatchState.State.ChaseBall)
        {
            homeCombo = 0;
            m_stateMachine.SetState(MatchState.State.PointEnd);
        }
    }

    public override void OnPointOver()
    {
        if (m_config.MatchTime > 0 && m_gameTime.remainingTime <= IM.Number.zero) MatchTimeUp();
        else m_stateMachine.SetState(MatchState.State.GameReady);
    }
}
