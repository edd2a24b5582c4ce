/*
 * The match clock and the shot clock. Both run only while the ball is live (COMBAT or ChaseBall)
 * and each can be frozen. An expired shot clock ends the possession; the match clock (when the
 * match has a length) calls time up once no shot is in the air.
 */
using IM;

public class GameTime
{
    public readonly Number MAX_COUNT24_TIME = new Number(24);

    private readonly GameMatch m_match;
    public Number remainingTime;
    public Number m_count24Time;
    public bool m_count24TimeStop;
    public bool m_gameMatchCountStop;

    public GameTime(GameMatch match)
    {
        m_match = match;
        m_count24Time = MAX_COUNT24_TIME;
    }

    public void ResetCount24Time()
    {
        m_count24Time = m_match.m_config.count24Time > 0 ? new Number((int)m_match.m_config.count24Time) : MAX_COUNT24_TIME;
    }

    public void Update(Number deltaTime)
    {
        if (!m_match.isBallLive) return;
        if (m_match.m_config.MatchTime > 0 && !m_gameMatchCountStop && remainingTime > Number.zero)
            remainingTime = IM.Math.Max(Number.zero, remainingTime - deltaTime);
        if (!m_count24TimeStop && m_count24Time > Number.zero)
        {
            m_count24Time = IM.Math.Max(Number.zero, m_count24Time - deltaTime);
            if (m_count24Time == Number.zero && !m_match.mCurScene.IsShotInAir())
            {
                m_match.m_stateMachine.SetState(MatchState.State.ShotClockExpire);
                return;
            }
        }
        if (m_match.m_config.MatchTime > 0 && remainingTime == Number.zero && !m_match.mCurScene.IsShotInAir())
            m_match.MatchTimeUp();
    }
}

/// <summary>
/// The half-court rule: a team that wins the ball on defense must first take it beyond the
/// three-point arc (m_toCheckBallTeam until then).
/// </summary>
public class Ruler
{
    public static readonly Number THREE_POINT_RADIUS = new Number(6, 750);

    private readonly GameMatch m_match;
    public Team m_toCheckBallTeam;

    public Ruler(GameMatch match)
    {
        m_match = match;
    }

    public void Update()
    {
        if (m_toCheckBallTeam == null) return;
        UBasketball ball = m_match.mCurScene.mBall;
        Player owner = ball != null ? ball.m_owner : null;
        if (owner != null && owner.m_team == m_toCheckBallTeam && m_match.mCurScene.mBasket.GetArea(owner.position) == telnorix.proto.msg.core.Area.OUTSIDE)
            m_toCheckBallTeam = null;
    }
}
