/*
 * The match clock and the shot clock. Both run only while the ball is live (COMBAT or ChaseBall)
 * and each can be frozen. An expired shot clock ends the possession; the match clock (when the
 * match has a length) calls time up once no shot is in the air.
 */
using IM;

public class GameTime
{
    /// <summary>Hears the clocks: a new shot clock, a clock switched on or off, a clock run out.</summary>
    public interface IListener
    {
        void OnSetAttackTime(Number attackTime);
        void OnToggleAttackTimeEnable(bool enable);
        void OnToggleMatchTimeEnable(bool enable);
        void OnMatchTimeUp();
        void OnAttackTimeUp();
    }

    public readonly Number MAX_COUNT24_TIME = new Number(24);

    private readonly GameMatch m_match;
    public Number remainingTime;
    public Number m_count24Time;
    public bool m_count24TimeStop;
    public bool m_gameMatchCountStop;
    /// <summary>Whether the match is played on the shot clock, and on the match clock.</summary>
    public bool m_game24CountEnable { get; private set; }
    public bool m_gameMatchCountEnable { get; private set; }
    /// <summary>The match is in overtime.</summary>
    public bool m_bOverTime;
    /// <summary>Called when the match clock runs out.</summary>
    public event System.Action OnGameTimeUp;
    private readonly ListenerList<IListener> m_listeners = new ListenerList<IListener>();

    public GameTime(GameMatch match)
    {
        m_match = match;
        m_count24Time = MAX_COUNT24_TIME;
        m_game24CountEnable = true;
        m_gameMatchCountEnable = match.m_config.MatchTime > 0;
    }

    /// <summary>The match's length.</summary>
    public Number matchTime { get { return new Number((int)m_match.m_config.MatchTime); } }

    /// <summary>A match without a length: its clock is not shown.</summary>
    public bool m_fakeInfiniteMode { get { return m_match.m_config.MatchTime == 0; } }

    public void AddListener(IListener listener, int priority = 0)
    {
        m_listeners.Add(listener, priority);
    }

    public void RemoveListener(IListener listener)
    {
        m_listeners.Remove(listener);
    }

    private void Notify(System.Action<IListener> call)
    {
        m_listeners.Call(call);
    }

    public void EnableAttackTime(bool enable)
    {
        m_game24CountEnable = enable;
        Notify(l => l.OnToggleAttackTimeEnable(enable));
    }

    public void ResetCount24Time()
    {
        m_count24Time = m_match.m_config.count24Time > 0 ? new Number((int)m_match.m_config.count24Time) : MAX_COUNT24_TIME;
        Notify(l => l.OnSetAttackTime(m_count24Time));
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
                Notify(l => l.OnAttackTimeUp());
                m_match.m_stateMachine.SetState(MatchState.State.ShotClockExpire);
                return;
            }
        }
        if (m_match.m_config.MatchTime > 0 && remainingTime == Number.zero && !m_match.mCurScene.IsShotInAir())
        {
            Notify(l => l.OnMatchTimeUp());
            if (OnGameTimeUp != null) OnGameTimeUp();
            m_match.MatchTimeUp();
        }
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
    /// <summary>The last pass of the possession: who gave it (the assist if the catcher scores) and who caught it.</summary>
    public Player m_assistor;
    public Player m_assistee;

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
            EndCheckBall();
    }

    /// <summary>The team that won the ball must check it (null: nobody must any more).</summary>
    public void CheckBall(Team team)
    {
        m_toCheckBallTeam = team;
        m_match.Notify(l => l.OnCheckBall());
    }

    public void EndCheckBall()
    {
        if (m_toCheckBallTeam == null) return;
        m_toCheckBallTeam = null;
        m_match.Notify(l => l.OnEndCheckBall());
    }
}
