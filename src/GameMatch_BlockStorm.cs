/*
 * Block storm: the computer's shooter gets one ball after another off a conveyor (every fifth a
 * special one) and attacks the basket; the user's players block. A block scores a point (two with
 * a special ball) and adds to the combo, a goal of the shooter breaks it. The stars come at the
 * scores of the common setting gBlockStormStars. Each attempt is over when the ball is in or
 * loose, and the shooter gets the next ball until time is up.
 */
using telnorix.proto.msg.core;

public class GameMatch_BlockStorm : GameMatch
{
    public const int SPECIAL_EVERY = 5;
    public Player npc { get; private set; }
    public int oneStarScore;
    public int twoStarScore;
    public int threeStarScore;
    public int myCombo;
    private int m_ballCount;

    public GameMatch_BlockStorm(Config config) : base(config)
    {
        npc = m_awayTeam.GetMember(0);
        m_awayTeam.m_role = MatchRole.Offense;
        m_homeTeam.m_role = MatchRole.Defense;
        AssignRoles();
        string[] stars = GameSystem.Instance.CommonConfig.GetString("gBlockStormStars").Split(',');
        if (stars.Length == 3)
        {
            int.TryParse(stars[0], out oneStarScore);
            int.TryParse(stars[1], out twoStarScore);
            int.TryParse(stars[2], out threeStarScore);
        }
        m_gameTime.EnableAttackTime(false);
    }

    public override bool EnableShowRule()
    {
        return true;
    }

    /// <summary>The shooter takes the next ball off the conveyor.</summary>
    public override void InitBallHolder()
    {
        foreach (UBasketball old in mCurScene.balls.ToArray()) mCurScene.DestroyBall(old);
        UBasketball ball = mCurScene.CreateBall(++m_ballCount % SPECIAL_EVERY == 0);
        if (npc != null) npc.GrabBall(ball, false);
    }

    public override void OnBlocked(UBasketball ball, Player blocker)
    {
        base.OnBlocked(ball, blocker);
        if (blocker.m_team != m_homeTeam) return;
        int points = ball.m_special ? 2 : 1;
        m_homeScore += points;
        myCombo++;
        Notify(l => l.OnScoreChanged(true, points));
    }

    public override void OnGoal(UBasket basket, UBasketball ball)
    {
        myCombo = 0;
        base.OnGoal(basket, ball);
    }

    /// <summary>A shot off the rim or blocked away ends the attempt.</summary>
    public override void OnRebound(UBasketball ball)
    {
        if (isBallLive) m_stateMachine.SetState(MatchState.State.PointEnd);
    }

    public override void OnGrab(UBasketball ball)
    {
    }

    public override void OnPointOver()
    {
        if (m_config.MatchTime > 0 && m_gameTime.remainingTime <= IM.Number.zero) MatchTimeUp();
        else m_stateMachine.SetState(MatchState.State.GameReady);
    }
}
