/*
 * Mass ball: a match in which more balls come onto the court as it is played. Each row of the
 * MassBallRefresh table brings one more, lying on the floor inside the arc, after its seconds of
 * play; every fifth ball is a special one (the view shows the user's chance while he holds it).
 * The rules are the plain match's.
 */
using System.Collections.Generic;
using IM;

public class GameMatch_MassBall : GameMatch
{
    public const int SPECIAL_EVERY = 5;
    private readonly List<Number> m_refreshTimes = new List<Number>();
    private Number m_playTime;

    public GameMatch_MassBall(Config config) : base(config)
    {
        foreach (TableRow row in Singleton<ConfigManager>.Instance.GetConfig<MassBallRefreshConfig>().configs.Values)
        {
            uint seconds;
            uint.TryParse(row["value"], out seconds);
            m_refreshTimes.Add(new Number((int)seconds));
        }
        m_refreshTimes.Sort();
        m_maxBallCount = (uint)m_refreshTimes.Count + 1;
    }

    /// <summary>While the ball is live the play time counts, and the next refresh's ball comes when it is due.</summary>
    public override void GameUpdate(Number deltaTime)
    {
        base.GameUpdate(deltaTime);
        if (!isBallLive) return;
        m_playTime += deltaTime;
        int count = mCurScene.balls.Count;
        if (count > m_refreshTimes.Count || m_playTime < m_refreshTimes[count - 1]) return;
        UBasketball ball = mCurScene.CreateBall((count + 1) % SPECIAL_EVERY == 0);
        ball.SetInitPos(new Vector3(m_random.Range(-4, 5), ball.m_ballRadius, m_random.Range(6, 10)));
    }
}
