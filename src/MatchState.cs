/*
 * The match's phases and the machine that runs them. A phase reacts when it is entered, each frame
 * and when it is left; the timed ones hand the match on when their time is up: the rule panel (when
 * the mode shows one) to the opening, the opening to the tip-off count, the count to the first
 * possession, a possession's setup to play, a point's end (or the goal show of a match-winning
 * goal) and an expired shot clock to the next possession (through the match, whose mode may keep
 * them), overtime to the next possession. Listeners hear every change. The views name the phases
 * in several ways: all the names of one phase stand for one value.
 */
using IM;

public class MatchState
{
    public enum State
    {
        None = 0,
        Opening,
        OPENING = Opening,
        kOpening = Opening,
        OpeningShow = Opening,
        BEGIN = Opening,
        /// <summary>A possession is set up: roles, places, the ball to the first attacker.</summary>
        GameReady,
        START = GameReady,
        READY = GameReady,
        Begin = GameReady,
        kWarm = GameReady,
        InboundPassing = GameReady,
        AssignRole,
        /// <summary>The ball is live.</summary>
        COMBAT,
        PLAY = COMBAT,
        Play = COMBAT,
        kPlaying = COMBAT,
        eRun = COMBAT,
        GAMING = COMBAT,
        ChaseBall,
        eShootRebound = ChaseBall,
        /// <summary>A goal was scored: the point is over.</summary>
        PointEnd,
        GOAL = PointEnd,
        AfterGoal = PointEnd,
        eShootDone = PointEnd,
        kFieldGoalMade = PointEnd,
        BALL_DEAD = PointEnd,
        ShotClockExpire,
        kFoul = ShotClockExpire,
        GameEnd,
        OVER = GameEnd,
        Over = GameEnd,
        kGameOver = GameEnd,
        eOver = GameEnd,
        MATCHOVER = GameEnd,
        End = GameEnd,
        WaitingPhoto = GameEnd,
        /// <summary>The mode's rules shown before the match.</summary>
        ShowRule,
        SHOW_RULE = ShowRule,
        /// <summary>The count before the first possession.</summary>
        TipOff,
        TIP_OFF = TipOff,
        JUMP = TipOff,
        /// <summary>The show of the goal that decided the match.</summary>
        GoalSpecial,
        GOAL_SPECIAL = GoalSpecial,
        GoalShow = GoalSpecial,
        /// <summary>A tie when time is up: the match goes on until a goal decides it.</summary>
        OverTime,
        OVERTIME = OverTime,
        // Phases of rules the match does not play (fouls, free throws, replays...).
        kCheckBall,
        DramaticEnterMatch,
        UseMagic,
        ServerCalculate,
        kPause,
        kReplay,
        kFreeThrowA,
        FreeThrow,
        kTakeInbound,
        kShootCounter,
        DirectionalAttack,
        PlayerCloseUp,
        Finish,
        Render,
        Timeout,
        Free,
        Check,
        FIVESECOND,
        POST,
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

    /// <summary>The user touched the screen to skip a show: the phase ends at once.</summary>
    protected void SkipOnTouch()
    {
        InputReader input = Singleton<InputReader>.Instance;
        if (!input.screenTouched) return;
        input.screenTouched = false;
        if (m_elapsed < m_duration) OnTimeUp();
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
            case State.OverTime:
                m_match.OnOverTimeBegin();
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

/// <summary>
/// Sets up a possession on entering: roles, the players' places and the ball holder; counts down
/// to play. After a goal the view shows the court anew.
/// </summary>
public class MatchStateBegin : MatchState
{
    public bool needShowScreenShotAmin { get; private set; }

    public MatchStateBegin(MatchStateMachine stateMachine) : base(State.GameReady, stateMachine, Number.one)
    {
    }

    /// <summary>Seconds until play.</summary>
    public Number countTime { get { return m_duration - m_elapsed; } }

    public override void OnEnter(MatchState lastState)
    {
        needShowScreenShotAmin = lastState != null && lastState.m_eState == State.PointEnd;
        base.OnEnter(lastState);
        m_match.AssignRoles();
        m_match.m_ruler.EndCheckBall();
        m_match.m_gameTime.ResetCount24Time();
        m_match.ResetPlayerPos();
        m_match.InitBallHolder();
    }
}

/// <summary>An opening show the user may skip by touching the screen.</summary>
public class MatchStateOpening : MatchState
{
    public MatchStateOpening(MatchStateMachine stateMachine) : base(State.Opening, stateMachine, new Number(3))
    {
    }

    public override void Update(Number deltaTime)
    {
        SkipOnTouch();
        base.Update(deltaTime);
    }
}

/// <summary>The mode's rules on screen until the user confirms them (the input reader's endShowRule).</summary>
public class MatchStateShowRule : MatchState
{
    public MatchStateShowRule(MatchStateMachine stateMachine) : base(State.ShowRule, stateMachine, Number.zero)
    {
    }

    public override void Update(Number deltaTime)
    {
        base.Update(deltaTime);
        InputReader input = Singleton<InputReader>.Instance;
        if (!input.endShowRule) return;
        input.endShowRule = false;
        m_stateMachine.SetState(State.Opening);
    }
}

/// <summary>Counts three seconds down to the first possession; its listeners hear when the count is done.</summary>
public class MatchStateTipOff : MatchState
{
    public event System.Action onCounterDone;

    public MatchStateTipOff(MatchStateMachine stateMachine) : base(State.TipOff, stateMachine, new Number(3))
    {
    }

    /// <summary>Seconds left of the count.</summary>
    public float countDownTime { get { return (float)IM.Math.Max(Number.zero, m_duration - m_elapsed); } }

    protected override void OnTimeUp()
    {
        if (onCounterDone != null) onCounterDone();
        m_stateMachine.SetState(State.GameReady);
    }
}

/// <summary>A goal: its scorer, who celebrates once the ball is through (readyForPlay).</summary>
public class MatchStateGoal : MatchState
{
    public static readonly Number CELEBRATE_AFTER = new Number(0, 500);
    public Player m_goalOwner { get; private set; }

    public MatchStateGoal(MatchStateMachine stateMachine) : base(State.PointEnd, stateMachine, new Number(2))
    {
    }

    public bool readyForPlay { get { return m_elapsed >= CELEBRATE_AFTER; } }

    public override void OnEnter(MatchState lastState)
    {
        base.OnEnter(lastState);
        UBasketball ball = m_match.mCurScene.mBall;
        m_goalOwner = ball != null && ball.m_bGoal ? ball.m_actor : null;
    }
}

/// <summary>
/// The show of the goal that decided the match, when its scorer has one for the league: the scorer,
/// the team-mates and the other team take part once the ball is through (waitUntil); the user may
/// skip it. Then the point is over.
/// </summary>
public class MatchStateGoalSpecial : MatchState
{
    public static readonly Number START_AFTER = new Number(0, 500);
    public static readonly Number SHOW_TIME = new Number(4);
    public Player m_goalOwner { get; private set; }
    public GShowAnimData animationData { get; private set; }
    public System.Collections.Generic.List<Player> m_teamMates = new System.Collections.Generic.List<Player>();
    public System.Collections.Generic.List<Player> m_defenderTeamMates = new System.Collections.Generic.List<Player>();

    public MatchStateGoalSpecial(MatchStateMachine stateMachine) : base(State.GoalSpecial, stateMachine, SHOW_TIME)
    {
    }

    public bool waitUntil { get { return m_elapsed >= START_AFTER; } }

    /// <summary>The scorer's show to play, set before the phase is entered.</summary>
    public void SetShow(Player scorer, GShowAnimData show)
    {
        m_goalOwner = scorer;
        animationData = show;
        m_teamMates = scorer.m_team.members.FindAll(p => p != scorer);
        m_defenderTeamMates = new System.Collections.Generic.List<Player>(scorer.rivalTeam.members);
    }

    public override void Update(Number deltaTime)
    {
        SkipOnTouch();
        base.Update(deltaTime);
    }

    protected override void OnTimeUp()
    {
        m_match.OnPointOver();
    }
}

/// <summary>The match is over: its ending plays until the result is shown (Over).</summary>
public class MatchStateOver : MatchState
{
    /// <summary>Seconds before the ending's poses are shown.</summary>
    public const float DELAY_TIME = 1f;
    public bool endingPlaying { get; private set; }

    public MatchStateOver(MatchStateMachine stateMachine) : base(State.GameEnd, stateMachine, Number.zero)
    {
    }

    public override void OnEnter(MatchState lastState)
    {
        base.OnEnter(lastState);
        endingPlaying = true;
    }

    public void Over()
    {
        endingPlaying = false;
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
        Add(new MatchStateShowRule(this));
        Add(new MatchStateOpening(this));
        Add(new MatchStateTipOff(this));
        Add(new MatchStateBegin(this));
        Add(new MatchState_AssignRole(this));
        Add(new MatchState(MatchState.State.COMBAT, this, Number.zero));
        Add(new MatchState(MatchState.State.ChaseBall, this, Number.zero));
        Add(new MatchStateGoal(this));
        Add(new MatchStateGoalSpecial(this));
        Add(new MatchState(MatchState.State.ShotClockExpire, this, Number.one));
        Add(new MatchState(MatchState.State.OverTime, this, new Number(3)));
        Add(new MatchStateOver(this));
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
