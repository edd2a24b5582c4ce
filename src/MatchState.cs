/*
 * The match's phases and the machine that runs them. A phase reacts when it is entered, each frame
 * and when it is left; the timed ones hand the match on when their time is up: the opening to the
 * first possession, a possession's setup to play, a point's end and an expired shot clock to the
 * next possession (through the match, whose mode may keep them). Listeners hear every change.
 */
using IM;

public class MatchState
{
    public enum State
    {
        None = 0,
        Opening,
        /// <summary>A possession is set up: roles, places, the ball to the first attacker.</summary>
        GameReady,
        START = GameReady,
        AssignRole,
        /// <summary>The ball is live.</summary>
        COMBAT,
        ChaseBall,
        PointEnd,
        ShotClockExpire,
        GameEnd,
        Max,
    }

    public State m_eState;
    protected GameMatch m_match;
    protected MatchStateMachine m_stateMachine;
    /// <summary>Seconds after entering when OnTimeUp runs; zero for none.</summary>
    protected Number m_duration;
    protected Number m_elapsed;

    public MatchState(State state, MatchStateMachine stateMachine, Number duration)
    {
        m_eState = state;
        m_stateMachine = stateMachine;
        m_match = stateMachine.match;
        m_duration = duration;
    }

    public virtual void OnEnter(MatchState lastState)
    {
        m_elapsed = Number.zero;
    }

    public virtual void Update(Number deltaTime)
    {
        if (m_duration == Number.zero) return;
        bool wasBefore = m_elapsed < m_duration;
        m_elapsed += deltaTime;
        if (wasBefore && m_elapsed >= m_duration) OnTimeUp();
    }

    public virtual void OnExit()
    {
    }

    protected virtual void OnTimeUp()
    {
        switch (m_eState)
        {
            case State.Opening:
                m_match.OnReady();
                break;
            case State.GameReady:
                m_stateMachine.SetState(State.COMBAT);
                break;
            case State.PointEnd:
                m_match.OnPointOver();
                break;
            case State.ShotClockExpire:
                m_match.OnShotClockExpired();
                break;
        }
    }
}

/// <summary>Sets up a possession on entering: roles, the players' places and the ball holder.</summary>
public class MatchState_Ready : MatchState
{
    public MatchState_Ready(MatchStateMachine stateMachine) : base(State.GameReady, stateMachine, Number.one)
    {
    }

    public override void OnEnter(MatchState lastState)
    {
        base.OnEnter(lastState);
        m_match.AssignRoles();
        m_match.m_ruler.m_toCheckBallTeam = null;
        m_match.m_gameTime.ResetCount24Time();
        m_match.ResetPlayerPos();
        m_match.InitBallHolder();
    }
}

/// <summary>Makes the team whose role is Offense the attacking one.</summary>
public class MatchState_AssignRole : MatchState
{
    public MatchState_AssignRole(MatchStateMachine stateMachine) : base(State.AssignRole, stateMachine, Number.zero)
    {
    }

    public override void OnEnter(MatchState lastState)
    {
        base.OnEnter(lastState);
        m_match.AssignRoles();
    }
}

public class MatchStateMachine
{
    public interface IListener
    {
        void OnEnterState(MatchState lastState, MatchState state);
        void OnExitState(MatchState state);
    }

    public GameMatch match { get; private set; }
    public MatchState m_curState { get; private set; }
    private readonly MatchState[] m_states = new MatchState[(int)MatchState.State.Max];
    private readonly ListenerList<IListener> m_listeners = new ListenerList<IListener>();

    public MatchStateMachine(GameMatch match)
    {
        this.match = match;
        Add(new MatchState(MatchState.State.Opening, this, new Number(3)));
        Add(new MatchState_Ready(this));
        Add(new MatchState_AssignRole(this));
        Add(new MatchState(MatchState.State.COMBAT, this, Number.zero));
        Add(new MatchState(MatchState.State.ChaseBall, this, Number.zero));
        Add(new MatchState(MatchState.State.PointEnd, this, new Number(2)));
        Add(new MatchState(MatchState.State.ShotClockExpire, this, Number.one));
        Add(new MatchState(MatchState.State.GameEnd, this, Number.zero));
    }

    private void Add(MatchState state)
    {
        m_states[(int)state.m_eState] = state;
    }

    public MatchState GetState(MatchState.State state)
    {
        return m_states[(int)state];
    }

    /// <summary>Listeners with a higher priority hear a change first.</summary>
    public void AddListener(IListener listener, int priority = 0)
    {
        m_listeners.Add(listener, priority);
    }

    public void RemoveListener(IListener listener)
    {
        m_listeners.Remove(listener);
    }

    /// <summary>Enters the state; entering the current one again happens only when forced.</summary>
    public void SetState(MatchState.State state, bool force = false)
    {
        MatchState next = m_states[(int)state];
        if (next == null || (next == m_curState && !force)) return;
        MatchState last = m_curState;
        if (last != null)
        {
            last.OnExit();
            foreach (IListener listener in m_listeners.ToArray()) listener.OnExitState(last);
        }
        m_curState = next;
        next.OnEnter(last);
        if (m_curState != next) return;
        foreach (IListener listener in m_listeners.ToArray()) listener.OnEnterState(last, next);
    }

    public void Update(Number deltaTime)
    {
        if (m_curState != null) m_curState.Update(deltaTime);
    }
}
