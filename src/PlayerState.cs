/*
 * A player's states and the machine that runs them. The resting states (standing, holding the
 * ball) take commands and let the player move; an action state (shot, pass, rebound, block...)
 * plays out over its time, acts at its moment (release, reach for the ball) and returns to rest.
 * A mode may replace a state with its own variant (ReplaceState). Listeners hear each change,
 * each finished action and each collision.
 */
using IM;
using telnorix.proto.msg.core;

public class PlayerState
{
    /// <summary>
    /// The states; several spellings of one state stand for one value, and the numbered ones give
    /// the value that is checked between clients.
    /// </summary>
    public enum State
    {
        None = 0,
        Idle = 1,
        Stand = Idle,
        Hold = 2,
        Dribble = Hold,
        DribbleBack = Hold,
        PrepareToShoot = 3,
        SteadyShooting = PrepareToShoot,
        KNOCKED = 4,
        STOP_FALL = KNOCKED,
        SAVE = 5,
        Save_Action = 6,
        POST_SHOOT = 7,
        Steal = 8,
        STEAL = Steal,
        _S23_BackCourt_Outlet_Dribble = 23,
        _S40_OffBall_RequireBall = 40,
        RequireBall = _S40_OffBall_RequireBall,
        _S41_BasField_Rebound = 41,
        Rebound = _S41_BasField_Rebound,
        REBOUND = _S41_BasField_Rebound,
        ReboundLand = _S41_BasField_Rebound,
        _S42_Offense_Pass = 42,
        Pass = _S42_Offense_Pass,
        PASS = _S42_Offense_Pass,
        _S44_Offense_Layup = 44,
        Layup = _S44_Offense_Layup,
        LAYUP = _S44_Offense_Layup,
        Layup_Shoot = _S44_Offense_Layup,
        _S45_Offense_Shooting = 45,
        Shoot = _S45_Offense_Shooting,
        JumpShoot = _S45_Offense_Shooting,
        JUMP_SHOOT_SKILL = _S45_Offense_Shooting,
        Dunk = 46,
        DefenseDunk = Dunk,
        DUNK = Dunk,
        _S50_BasField_Block = 50,
        Block = _S50_BasField_Block,
        BLOCK = _S50_BasField_Block,
        Cross = 51,
        // States of actions the match does not play yet.
        Show,
        PnR,
        Stunned,
        CATCH,
        CATCH_AIR,
        ALLEYOOPDUNK,
        Alleyoop_Dunk = ALLEYOOPDUNK,
        Putback_Dunk,
        STOP,
        COLLIDE_RECOVER,
        PASS_MAGIC,
        Max,
    }

    public State m_eState;
    public Player m_player;
    protected GameMatch m_match;
    protected PlayerStateMachine m_stateMachine;
    protected Number m_time;
    /// <summary>The clips the state plays, by the body's animation type.</summary>
    public System.Collections.Generic.Dictionary<AnimType, string> m_mapAnimType = new System.Collections.Generic.Dictionary<AnimType, string>();

    public PlayerState(PlayerStateMachine owner, GameMatch match, State state)
    {
        m_stateMachine = owner;
        m_player = owner.m_player;
        m_match = match;
        m_eState = state;
        m_mapAnimType[AnimType.N_TYPE_1] = state.ToString();
    }

    /// <summary>The clip the state plays now.</summary>
    public virtual string curAction
    {
        get { return m_mapAnimType[AnimType.N_TYPE_1]; }
    }

    /// <summary>Clips played on the upper body over another; none here.</summary>
    public virtual string[] GetMixingAnimationList()
    {
        return null;
    }

    /// <summary>A resting state: the player may take the ball or start an action.</summary>
    public virtual bool IsIdle { get { return false; } }

    public virtual bool CanMove { get { return false; } }

    public virtual bool IsCommandValid(Command command)
    {
        return false;
    }

    public virtual void OnEnter(PlayerState lastState)
    {
        m_time = Number.zero;
    }

    public virtual void Update(Number deltaTime)
    {
        m_time += deltaTime;
    }

    public virtual void OnExit()
    {
    }
}

/// <summary>Standing without the ball: a loose ball within reach is picked up.</summary>
public class PlayerState_Stand : PlayerState
{
    public PlayerState_Stand(PlayerStateMachine owner, GameMatch match) : base(owner, match, State.Idle)
    {
    }

    public override bool IsIdle { get { return true; } }
    public override bool CanMove { get { return true; } }

    public override bool IsCommandValid(Command command)
    {
        switch (command)
        {
            case Command.Rebound:
            case Command.Block:
            case Command.Steal:
            case Command.RequireBall:
            case Command.Defense:
            case Command.GRAB:
                return true;
        }
        return false;
    }

    public override void Update(Number deltaTime)
    {
        base.Update(deltaTime);
        if (!AutoPickup) return;
        UBasketball ball = m_match.mCurScene.GetPickableBall(m_player);
        if (ball != null) m_player.GrabBall(ball, true);
    }

    protected virtual bool AutoPickup { get { return true; } }
}

/// <summary>A stand that only answers commands: it picks up nothing by itself.</summary>
public class PlayerState_Stand_Simple : PlayerState_Stand
{
    public PlayerState_Stand_Simple(PlayerStateMachine owner, GameMatch match) : base(owner, match)
    {
    }

    protected override bool AutoPickup { get { return false; } }
}

/// <summary>Holding the ball: it can be shot, laid up, dunked, passed or crossed with.</summary>
public class PlayerState_Hold : PlayerState
{
    public PlayerState_Hold(PlayerStateMachine owner, GameMatch match) : base(owner, match, State.Hold)
    {
    }

    public override bool IsIdle { get { return true; } }
    public override bool CanMove { get { return true; } }

    public override bool IsCommandValid(Command command)
    {
        switch (command)
        {
            case Command.Shoot:
            case Command.Layup:
            case Command.Dunk:
            case Command.Pass:
            case Command.Cross:
                return m_player.m_bWithBall;
        }
        return false;
    }

    public override void Update(Number deltaTime)
    {
        base.Update(deltaTime);
        if (!m_player.m_bWithBall) m_stateMachine.SetState(State.Idle);
    }
}

/// <summary>
/// A state that performs a skill: the skill given with the command (the player's basic one of the
/// state's command when none is given; its action picked by the match's random numbers), the
/// court area it is performed in.
/// </summary>
public class PlayerState_Skill : PlayerState
{
    public SkillInstance m_curExecSkill;
    public Area m_skillArea;

    public PlayerState_Skill(PlayerStateMachine owner, GameMatch match, State state) : base(owner, match, state)
    {
    }

    public override void OnEnter(PlayerState lastState)
    {
        base.OnEnter(lastState);
        m_curExecSkill = m_stateMachine.m_curSkill ?? m_player.m_skillSystem.GetBasicSkillsByCommand(PlayerStateMachine.CommandOfState(m_eState)).Find(s => true);
        m_skillArea = m_match.mCurScene.mBasket.GetArea(m_player.position);
        if (m_curExecSkill != null) m_curExecSkill.PickAction(m_match.m_random);
    }

    /// <summary>The action's clip, or the state's own when the action names none.</summary>
    public override string curAction
    {
        get { return m_curExecSkill != null && !string.IsNullOrEmpty(m_curExecSkill.curAction.action_id) ? m_curExecSkill.curAction.action_id : base.curAction; }
    }

    /// <summary>A skill of the player's own tells the team-mates by a short message.</summary>
    public bool EnableSendShortMsg()
    {
        return m_curExecSkill != null && !m_curExecSkill.isBasic;
    }
}

/// <summary>
/// An action that plays out over a time: Act runs once at its moment, and the player goes back to
/// rest (holding or standing) when the time is over.
/// </summary>
public class PlayerState_Action : PlayerState_Skill
{
    protected Number m_duration;
    protected Number m_actTime;
    protected bool m_acted;
    protected bool m_jump;

    public PlayerState_Action(PlayerStateMachine owner, GameMatch match, State state, Number duration, Number actTime, bool jump)
        : base(owner, match, state)
    {
        m_duration = duration;
        m_actTime = actTime;
        m_jump = jump;
    }

    /// <summary>When into the action its moment comes.</summary>
    public Number actTime { get { return m_actTime; } }

    /// <summary>The action leaves the ground (and costs stamina).</summary>
    public bool jumps { get { return m_jump; } }

    public override void OnEnter(PlayerState lastState)
    {
        base.OnEnter(lastState);
        m_acted = false;
        if (m_curExecSkill != null && !m_curExecSkill.isBasic) m_player.mStatistics.Add(PlayerStatistics.StatType.Skill);
        m_player.m_moveHelper.StopMove(MoveType.Stand);
        if (m_jump)
        {
            m_player.m_bOnGround = false;
            m_player.eventHandler.NotifyEvent(PlayerActionEventHandler.AnimEvent.Jump, m_curExecSkill);
        }
    }

    public override void Update(Number deltaTime)
    {
        base.Update(deltaTime);
        if (!m_acted && m_time >= m_actTime)
        {
            m_acted = true;
            Act();
        }
        else if (m_acted)
        {
            During();
        }
        if (m_time >= m_duration && m_stateMachine.m_curState == this)
        {
            m_stateMachine.NotifyActionDone();
            m_stateMachine.SetState(m_player.m_bWithBall ? State.Hold : State.Idle);
        }
    }

    public override void OnExit()
    {
        if (m_jump)
        {
            m_player.m_bOnGround = true;
            m_player.eventHandler.NotifyEvent(PlayerActionEventHandler.AnimEvent.Land, m_curExecSkill);
        }
    }

    protected virtual void Act()
    {
    }

    protected virtual void During()
    {
    }
}

/// <summary>Aims the shot while the strength bar fills, then shoots.</summary>
public class PlayerState_PrepareToShoot : PlayerState_Skill
{
    public PlayerState_PrepareToShoot(PlayerStateMachine owner, GameMatch match) : base(owner, match, State.PrepareToShoot)
    {
    }

    public override void OnEnter(PlayerState lastState)
    {
        base.OnEnter(lastState);
        m_player.m_moveHelper.StopMove(MoveType.Stand);
        m_player.forward = m_player.dirToBasket;
        if (Ready) Shoot();
    }

    public override void Update(Number deltaTime)
    {
        base.Update(deltaTime);
        if (!m_player.m_bWithBall) m_stateMachine.SetState(State.Idle);
        else if (Ready) Shoot();
    }

    /// <summary>How full the strength bar is (0 to 1).</summary>
    public float strength
    {
        get { return System.Math.Min(1f, (float)m_time / (float)m_player.shootStrength.fillTime); }
    }

    /// <summary>The shot goes with the skill it was aimed for.</summary>
    private void Shoot()
    {
        m_stateMachine.m_curSkill = m_curExecSkill;
        m_stateMachine.SetState(State.Shoot);
    }

    protected virtual bool Ready
    {
        get { return m_player.shootStrength.mode == ShootStrength.Mode.Legacy || m_player.m_bForceShoot || m_time >= m_player.shootStrength.fillTime; }
    }
}

/// <summary>A shot that leaves at once, with no aiming.</summary>
public class PlayerState_PrepareToShoot_ForceShoot : PlayerState_PrepareToShoot
{
    public PlayerState_PrepareToShoot_ForceShoot(PlayerStateMachine owner, GameMatch match) : base(owner, match)
    {
    }

    protected override bool Ready { get { return true; } }
}

/// <summary>
/// A jump shot, layup or dunk: the player (for a layup or dunk, moving in to the rim) releases
/// the ball at its moment along the shoot solution the match picks for the shot's area and rate.
/// </summary>
public class PlayerState_Shoot : PlayerState_Action
{
    public static readonly PrecNumber BASE_RATE = (PrecNumber)new Number(0, 500);
    protected readonly ShootSolution.Type m_type;

    public PlayerState_Shoot(PlayerStateMachine owner, GameMatch match, State state, ShootSolution.Type type)
        : base(owner, match, state, type == ShootSolution.Type.Shoot ? new Number(1) : new Number(1, 200), type == ShootSolution.Type.Shoot ? new Number(0, 500) : new Number(0, 800), true)
    {
        m_type = type;
    }

    public override void OnEnter(PlayerState lastState)
    {
        base.OnEnter(lastState);
        m_player.forward = m_player.dirToBasket;
    }

    public override void Update(Number deltaTime)
    {
        if (!m_acted && m_type != ShootSolution.Type.Shoot)
        {
            Vector3 rim = m_match.mCurScene.mBasket.m_vShootTarget;
            rim.y = Number.zero;
            m_player.position = Vector3.MoveTowards(m_player.position, rim - m_player.dirToBasket * new Number(0, 500), MoveHelper.Speed(MoveType.Run) * deltaTime);
        }
        base.Update(deltaTime);
    }

    protected override void Act()
    {
        UBasketball ball = m_player.m_ball;
        if (ball == null) return;
        m_player.m_bForceShoot = false;
        UBasket basket = m_match.mCurScene.mBasket;
        Area area = basket.GetArea(m_player.position);
        PrecNumber rate = m_match.AdjustShootRate(m_player, BaseRate(area));
        ShootSolution solution = m_match.GetShootSolution(basket, area, m_player, rate, m_type);
        m_player.ReleaseBall();
        ball.Shoot(m_player, basket, area, solution, m_type);
        m_player.eventHandler.NotifyEvent(PlayerActionEventHandler.AnimEvent.Shoot, ball);
    }

    private PrecNumber BaseRate(Area area)
    {
        if (m_type == ShootSolution.Type.Dunk) return (PrecNumber)new Number(0, 900);
        if (m_type == ShootSolution.Type.Layup) return (PrecNumber)new Number(0, 750);
        return area == Area.OUTSIDE ? (PrecNumber)new Number(0, 350) : BASE_RATE;
    }
}

/// <summary>The motion of a dunk that the view eases: from the release the player comes down.</summary>
public interface IStateDunk
{
    bool m_readyDownTime { get; }
    float m_costEasingTime { get; set; }
    Number m_easingTime { get; }
}

/// <summary>A dunk: after the ball goes down into the rim the player comes down for the rest of the action.</summary>
public class PlayerState_Dunk : PlayerState_Shoot, IStateDunk
{
    public PlayerState_Dunk(PlayerStateMachine owner, GameMatch match) : base(owner, match, State.Dunk, ShootSolution.Type.Dunk)
    {
    }

    public bool m_readyDownTime { get { return m_acted; } }
    public float m_costEasingTime { get; set; }
    public Number m_easingTime { get { return m_duration - m_actTime; } }

    public override void OnEnter(PlayerState lastState)
    {
        base.OnEnter(lastState);
        m_costEasingTime = 0f;
    }
}

/// <summary>A layup: the ball is out of the hand from its release on.</summary>
public class PlayerState_Layup : PlayerState_Shoot
{
    public PlayerState_Layup(PlayerStateMachine owner, GameMatch match) : base(owner, match, State.Layup, ShootSolution.Type.Layup)
    {
    }

    public bool m_bShootOut { get { return m_acted; } }
}

/// <summary>Throws the ball to the pass target at the release moment.</summary>
public class PlayerState_Pass : PlayerState_Action
{
    public PlayerState_Pass(PlayerStateMachine owner, GameMatch match)
        : base(owner, match, State.Pass, new Number(0, 400), new Number(0, 200), false)
    {
    }

    public override void OnEnter(PlayerState lastState)
    {
        base.OnEnter(lastState);
        if (m_player.m_passTarget != null) m_player.forward = m_player.GetDirToOther(m_player.m_passTarget);
    }

    protected override void Act()
    {
        UBasketball ball = m_player.m_ball;
        Player target = m_player.m_passTarget;
        if (ball == null || target == null || target == m_player) return;
        m_player.ReleaseBall();
        ball.Pass(m_player, target);
        m_player.eventHandler.NotifyEvent(PlayerActionEventHandler.AnimEvent.Pass, ball);
    }
}

/// <summary>A jump for a ball coming off the rim: caught when it passes within reach, unless set to lose.</summary>
public class PlayerState_Rebound : PlayerState_Action
{
    public static readonly Number REACH = new Number(1, 500);
    public bool m_forceToLose;
    /// <summary>How high the player jumps, against the model's jump.</summary>
    public Number heiScale = Number.one;

    public PlayerState_Rebound(PlayerStateMachine owner, GameMatch match)
        : base(owner, match, State.Rebound, new Number(0, 900), new Number(0, 200), true)
    {
    }

    protected override void Act()
    {
        During();
    }

    protected override void During()
    {
        if (m_player.m_bWithBall || m_forceToLose) return;
        foreach (UBasketball ball in m_match.mCurScene.balls)
        {
            if (ball.m_owner != null || (ball.m_ballState != BallState.Rebound && ball.m_ballState != BallState.Idle)) continue;
            Vector3 hand = m_player.position + new Vector3(0, new Number(2, 600), 0);
            if (Vector3.Distance(hand, ball.position) <= REACH || m_match.mCurScene.GetPickableBall(m_player) == ball)
            {
                m_player.GrabBall(ball, true);
                return;
            }
        }
    }
}

/// <summary>
/// A jump against a shot just released by the other team: blocked by the match's block rate, raised
/// by the key-matched adjustment when the user's block key was pressed before the shot left the hand.
/// </summary>
public class PlayerState_Block : PlayerState_Action
{
    public static readonly Number REACH = new Number(1, 500);
    public static readonly Number BASE_RATE = new Number(0, 400);
    /// <summary>The jump blocked a shot, and where the ball was hit; a block knocks the ball away (none is caught).</summary>
    public bool m_success;
    public Vector3 ballPosOnBlock;
    public bool BlockAndGrabBall { get { return false; } }
    private bool m_keyMatched;

    public PlayerState_Block(PlayerStateMachine owner, GameMatch match)
        : base(owner, match, State.Block, new Number(0, 900), new Number(0, 200), true)
    {
    }

    public override void OnEnter(PlayerState lastState)
    {
        base.OnEnter(lastState);
        m_success = false;
        m_keyMatched = m_player.operMode == Player.OperMode.Input && !m_match.mCurScene.IsShotInAir();
    }

    protected override void Act()
    {
        During();
    }

    protected override void During()
    {
        foreach (UBasketball ball in m_match.mCurScene.balls)
        {
            if (ball.m_ballState != BallState.Shoot || ball.m_actor == null || ball.m_actor.m_team == m_player.m_team || ball.m_blockChecked) continue;
            if (MatchUtils.HorizonalDistance(ball.position, m_player.position) > REACH) continue;
            ball.m_blockChecked = true;
            Number rate = m_match.AdjustBlockRate(ball.m_actor, m_player, m_keyMatched ? BASE_RATE * CoreConst.MATCHED_KEY_BLOCK_RATE_ADJUST : BASE_RATE);
            if (m_match.m_random.value >= rate) continue;
            m_success = true;
            ballPosOnBlock = ball.position;
            m_player.eventHandler.NotifyEvent(PlayerActionEventHandler.AnimEvent.ON_BLOCK_BALL, ball);
            ball.Blocked(m_player);
        }
    }
}

/// <summary>A reach for the ball of the man in front: taken by the match's steal rate.</summary>
public class PlayerState_Steal : PlayerState_Action
{
    public static readonly Number BASE_RATE = new Number(0, 300);

    public PlayerState_Steal(PlayerStateMachine owner, GameMatch match)
        : base(owner, match, State.Steal, new Number(0, 600), new Number(0, 300), false)
    {
    }

    protected override void Act()
    {
        Player target = m_player.m_defenseTarget;
        if (target == null || !target.m_bWithBall || m_player.GetDistToOther(target) > new Number(1, 500)) return;
        Number rate = m_match.AdjustStealRate(m_player, target, BASE_RATE);
        if (m_match.m_random.value < rate) m_player.GrabBall(target.m_ball, true);
    }
}

/// <summary>Asks a teammate for the ball with a raised hand.</summary>
public class PlayerState_RequireBall : PlayerState_Action
{
    public PlayerState_RequireBall(PlayerStateMachine owner, GameMatch match)
        : base(owner, match, State.RequireBall, new Number(1), Number.zero, false)
    {
    }

    public override bool CanMove { get { return true; } }
}

/// <summary>
/// A cross-over past the defender in front. When the match's cross rate lets it succeed the two
/// collide and the defender falls, unless the state must always collide or never lets him fall.
/// </summary>
public class PlayerState_DefenseCross : PlayerState_Action
{
    public static readonly Number BASE_RATE = new Number(0, 500);
    public bool mustCollide;
    public bool dontFall;

    public PlayerState_DefenseCross(PlayerStateMachine owner, GameMatch match)
        : base(owner, match, State.Cross, new Number(0, 700), new Number(0, 300), false)
    {
    }

    protected override void Act()
    {
        Player defender = m_player.m_defenseTarget;
        if (defender == null) return;
        bool beaten = m_match.m_random.value < m_match.AdjustCrossRate(m_player, defender, BASE_RATE);
        if (beaten || mustCollide) m_stateMachine.NotifyCollided(defender);
        if (beaten && !dontFall) defender.m_StateMachine.SetState(State.KNOCKED, true);
    }
}

/// <summary>Knocked down: the player lies for a while and gets up; the no-hold variant gets up at once.</summary>
public class PlayerState_Knocked : PlayerState_Action
{
    public PlayerState_Knocked(PlayerStateMachine owner, GameMatch match) : this(owner, match, new Number(2))
    {
    }

    protected PlayerState_Knocked(PlayerStateMachine owner, GameMatch match, Number duration)
        : base(owner, match, State.KNOCKED, duration, Number.zero, false)
    {
    }

    protected override void Act()
    {
        m_player.DropBall();
    }
}

public class PlayerState_Knocked_NoHold : PlayerState_Knocked
{
    public PlayerState_Knocked_NoHold(PlayerStateMachine owner, GameMatch match) : base(owner, match, new Number(0, 800))
    {
    }
}

/// <summary>Catching a pass in a clip of its own; the match's players catch in any state, so none plays it yet.</summary>
public class PlayerState_Catch : PlayerState
{
    public PlayerState_Catch(PlayerStateMachine owner, GameMatch match) : base(owner, match, State.CATCH)
    {
    }
}

/// <summary>Catching a lob in the air and dunking it; no pass of the match is a lob yet, so none plays it.</summary>
public class PlayerState_AlleyoopDunk : PlayerState_Skill
{
    public bool CatchBallSucess;

    public PlayerState_AlleyoopDunk(PlayerStateMachine owner, GameMatch match) : base(owner, match, State.ALLEYOOPDUNK)
    {
    }
}

public class PlayerStateMachine
{
    public interface IListener
    {
        void PreEnterState(PlayerState lastState, PlayerState state);
        void OnEnterState(PlayerState lastState, PlayerState state);
        void OnActionDone();
        void OnExitState(PlayerState state);
        void OnCollided(Player collidedPlayer);
    }

    public Player m_player { get; private set; }
    public PlayerState m_curState { get; private set; }
    /// <summary>The skill the action being entered performs.</summary>
    public SkillInstance m_curSkill;
    /// <summary>The states by kind.</summary>
    public readonly PlayerState[] m_arStateList = new PlayerState[(int)PlayerState.State.Max];
    private readonly ListenerList<IListener> m_listeners = new ListenerList<IListener>();

    public PlayerStateMachine(Player player, GameMatch match)
    {
        m_player = player;
        ReplaceState(new PlayerState_Stand(this, match));
        ReplaceState(new PlayerState_Hold(this, match));
        ReplaceState(new PlayerState_PrepareToShoot(this, match));
        ReplaceState(new PlayerState_Shoot(this, match, PlayerState.State.Shoot, ShootSolution.Type.Shoot));
        ReplaceState(new PlayerState_Layup(this, match));
        ReplaceState(new PlayerState_Dunk(this, match));
        ReplaceState(new PlayerState_Pass(this, match));
        ReplaceState(new PlayerState_Rebound(this, match));
        ReplaceState(new PlayerState_Block(this, match));
        ReplaceState(new PlayerState_Steal(this, match));
        ReplaceState(new PlayerState_RequireBall(this, match));
        ReplaceState(new PlayerState_DefenseCross(this, match));
        ReplaceState(new PlayerState_Knocked(this, match));
    }

    /// <summary>The state that performs a command.</summary>
    public static PlayerState.State StateOfCommand(Command command)
    {
        switch (command)
        {
            case Command.Shoot: return PlayerState.State.PrepareToShoot;
            case Command.Layup: return PlayerState.State.Layup;
            case Command.Dunk: return PlayerState.State.Dunk;
            case Command.Block: return PlayerState.State.Block;
            case Command.Rebound: return PlayerState.State.Rebound;
            case Command.Steal: return PlayerState.State.Steal;
            case Command.Pass: return PlayerState.State.Pass;
            case Command.Cross: return PlayerState.State.Cross;
            case Command.RequireBall: return PlayerState.State.RequireBall;
        }
        return PlayerState.State.None;
    }

    /// <summary>The command a state performs (None for the states no command starts).</summary>
    public static Command CommandOfState(PlayerState.State state)
    {
        for (Command command = Command.None + 1; command < Command.Max; command++)
            if (StateOfCommand(command) == state) return command;
        return Command.None;
    }

    public PlayerState GetState(PlayerState.State state)
    {
        return m_arStateList[(int)state];
    }

    /// <summary>Puts a state in place of the one with the same kind; the current one is swapped too.</summary>
    public void ReplaceState(PlayerState state)
    {
        PlayerState old = m_arStateList[(int)state.m_eState];
        m_arStateList[(int)state.m_eState] = state;
        if (old != null && old == m_curState) m_curState = state;
    }

    public void AddListener(IListener listener, int priority = 0)
    {
        m_listeners.Add(listener, priority);
    }

    public void RemoveListener(IListener listener)
    {
        m_listeners.Remove(listener);
    }

    /// <summary>Enters the state; entering the current one again happens only when forced.</summary>
    public void SetState(PlayerState.State state, bool force = false)
    {
        PlayerState next = m_arStateList[(int)state];
        if (next == null || (next == m_curState && !force)) return;
        PlayerState last = m_curState;
        var listeners = m_listeners.ToArray();
        foreach (IListener listener in listeners) listener.PreEnterState(last, next);
        if (last != null)
        {
            last.OnExit();
            foreach (IListener listener in listeners) listener.OnExitState(last);
        }
        m_curState = next;
        next.OnEnter(last);
        m_curSkill = null;
        if (m_curState != next) return;
        m_player.animMgr.Play(next.curAction);
        foreach (IListener listener in listeners) listener.OnEnterState(last, next);
    }

    /// <summary>The player is on the run.</summary>
    public bool IsRunning()
    {
        return m_player.m_moveHelper.m_bMoving || m_player.m_dir >= 0;
    }

    public void Update(Number deltaTime)
    {
        if (m_curState != null) m_curState.Update(deltaTime);
    }

    public void NotifyActionDone()
    {
        foreach (IListener listener in m_listeners.ToArray()) listener.OnActionDone();
    }

    public void NotifyCollided(Player other)
    {
        foreach (IListener listener in m_listeners.ToArray()) listener.OnCollided(other);
        if (m_player.m_aiMgr != null) m_player.m_aiMgr.OnPlayerCollided(other);
    }
}
