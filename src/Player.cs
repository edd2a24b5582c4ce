/*
 * One player on the court. Each frame its AI (when the computer controls it) chooses a skill and
 * a place to go, the pending skill starts the state that performs it when the current state and
 * the match allow the command, the state machine runs the action, and the move helper walks the
 * player. Grabbing and dropping the ball go through here so that ball, player state and the grab
 * event stay together.
 */
using System.Collections.Generic;
using Double;
using IM;
using telnorix.proto.msg.core;

public class Player
{
    /// <summary>Who moves the player: the user's input, or the computer.</summary>
    public enum OperMode
    {
        Input,
        Manual = Input,
        AI,
        Computer = AI,
        NPC_TEAMMATE,
    }

    /// <summary>Hears the player's moments: ball taken or dropped, moved in place, statistics, buffs and deeds.</summary>
    public interface IListener
    {
        void OnStatisticsUpdated(PlayerStatistics.StatType type, PlayerStatistics playerStatistics);
        void OnInsufficientStamina();
        void OnGrabBall(UBasketball ball, bool bCatch);
        void OnDropBall(UBasketball ball);
        void OnPositioned();
        void OnRotated();
        void OnScaled();
        void OnBuffStateChanged(SkillBuff buff);
        void OnEvent(EventType type, Player player);
    }

    /// <summary>A player's deeds worth a word on screen or from the commentator.</summary>
    public enum EventType
    {
        CleverPass,
        Coordination,
        WellDone,
        /// <summary>The second, third and fourth goal in a row.</summary>
        Combo2,
        Combo3,
        Combo4,
        /// <summary>The ball won from the other team.</summary>
        CONVERSE,
        MAGIC_PASS,
        MAGIC_SKILL,
        SUCCESS_BLOCK,
        UNLOCKED_BALLSTYLE,
        UNLOCKED_BALLMODEL,
        UNLOCKED_BALLEFFECT,
    }

    public static readonly Number PICK_DISTANCE = new Number(0, 800);
    public static readonly Number COLLIDE_DISTANCE = new Number(0, 600);

    public GameMatch m_match { get; private set; }
    public Team m_team { get; private set; }
    public uint m_id;
    /// <summary>The role's attributes after every bonus, by attribute ID, which a PvP match's server checks.</summary>
    public Dictionary<uint, uint> m_finalAttrs = new Dictionary<uint, uint>();
    public int index;
    public string m_name;
    public bool isNPC;
    public bool isNPCDataSource;
    public PlayerData accountInfo;
    /// <summary>The role the player plays, as the match began with it (none for an NPC).</summary>
    public RoleInfoCore m_roleInfo;
    public OperMode operMode;

    public Vector3 position;
    public Vector3 forward = Vector3.forward;

    public PlayerStateMachine m_StateMachine;
    public AISystem m_aiMgr;
    public SkillSystem m_skillSystem;
    public SkillInstance m_toSkillInstance;
    public InputDispatcher m_inputDispatcher;
    public MoveHelper m_moveHelper;
    public PlayerActionEventHandler eventHandler;
    public ShootStrength shootStrength = new ShootStrength();

    public UBasketball m_ball;
    public Player m_passTarget;
    public Player m_defenseTarget;
    /// <summary>Joystick direction in degrees on the court (0 towards the basket), -1 for none.</summary>
    public int m_dir = -1;
    public MoveType m_moveType = MoveType.Stand;
    public bool m_bForceShoot;
    public bool m_alwaysForbiddenPickup;
    public bool m_enableAction = true;
    public bool m_enableMovement = true;
    public bool m_bOnGround = true;
    /// <summary>The loading built the player's model.</summary>
    public bool isBuilt;
    public PlayerStatistics mStatistics;
    public Stamina m_stamina;
    public AOD m_AOD;
    public AnimationManager animMgr;
    public CatchHelper m_catchHelper;
    /// <summary>The body shape and court position of the role, and its goal poses.</summary>
    public uint m_shapeID;
    public PositionType m_position;
    public string[] m_goalPos = new string[0];
    /// <summary>The goal shows the player may celebrate with.</summary>
    public List<uint> gShowList = new List<uint>();
    public Vector3 scale = Vector3.one;
    /// <summary>The model's root offset from the player's place (its animation moves it; none here).</summary>
    public Vector3 rootLocalPos;
    public Quaternion rootLocalRotation = Quaternion.identity;
    /// <summary>How fast the player moved in the last frame, and turns (radians a second).</summary>
    public Number velocity;
    public Number turningSpeed = new Number(12);
    /// <summary>The player has moved since taking the ball.</summary>
    public bool m_bMovedWithBall;
    private Vector3 m_lastPosition;
    private readonly ListenerList<IListener> m_listeners = new ListenerList<IListener>();

    public Player(GameMatch match, Team team, uint id, int index, string name)
    {
        m_match = match;
        m_team = team;
        m_id = id;
        this.index = index;
        m_name = name;
        team.members.Add(this);
        mStatistics = new PlayerStatistics(this);
        m_stamina = new Stamina(this);
        m_AOD = new AOD(this);
        animMgr = new AnimationManager(this);
        m_catchHelper = new CatchHelper(this);
        m_skillSystem = new SkillSystem(this);
        m_StateMachine = new PlayerStateMachine(this, match);
        m_inputDispatcher = new InputDispatcher(this);
        m_moveHelper = new MoveHelper(this);
        eventHandler = new PlayerActionEventHandler(this);
        m_StateMachine.SetState(PlayerState.State.Idle);
    }

    public bool m_bWithBall { get { return m_ball != null; } }

    public GameMatch match { get { return m_match; } }

    /// <summary>The other team.</summary>
    public Team rivalTeam { get { return m_team == m_match.m_homeTeam ? m_match.m_awayTeam : m_match.m_homeTeam; } }

    /// <summary>The way the player faces.</summary>
    public Quaternion rotation { get { return Quaternion.LookRotation(forward); } }

    public void AddListener(IListener listener, int priority = 0)
    {
        m_listeners.Add(listener, priority);
    }

    public void RemoveListener(IListener listener)
    {
        m_listeners.Remove(listener);
    }

    public void Notify(System.Action<IListener> call)
    {
        m_listeners.Call(call);
    }

    public void NotifyEvent(EventType type)
    {
        Notify(l => l.OnEvent(type, this));
    }

    /// <summary>The role's body shape (its size and goal poses) and court position.</summary>
    public void SetShape(uint shapeID, PositionType position)
    {
        m_shapeID = shapeID;
        m_position = position;
        RoleShape shape = GameSystem.Instance.RoleShapeConfig.GetConfig(shapeID);
        if (shape == null) return;
        scale = Vector3.one * shape.scale;
        m_goalPos = shape.goal_pos.ToArray();
    }

    /// <summary>The match put the player in a place, facing a way: the views follow at once.</summary>
    public void NotifyPlaced()
    {
        m_lastPosition = position;
        Notify(l => l.OnPositioned());
        Notify(l => l.OnRotated());
    }

    /// <summary>
    /// Whether a player of the other team stands in front within the distance (a default one when
    /// zero), within the angle (degrees, 45 when zero) either side of the way to the basket.
    /// </summary>
    public bool IsDefended(Number angle, Number distance)
    {
        if (angle == Number.zero) angle = new Number(45);
        if (distance == Number.zero) distance = new Number(2);
        foreach (Player rival in rivalTeam.members)
            if (GetDistToOther(rival) <= distance && Vector3.Angle(dirToBasket, GetDirToOther(rival)) <= angle) return true;
        return false;
    }

    /// <summary>When into an action of the state its moment comes (the release, the grab...).</summary>
    public Number GetAnimKeyFrameTime(PlayerState.State state, string action, string key)
    {
        PlayerState_Action actionState = m_StateMachine.GetState(state) as PlayerState_Action;
        return actionState != null ? actionState.actTime : Number.zero;
    }

    /// <summary>The floor direction from the player to the basket.</summary>
    public Vector3 dirToBasket
    {
        get { return MatchUtils.HorizonalNormalized(position, m_match.mCurScene.mBasket.m_vShootTarget); }
    }

    internal void SetTeam(Team team)
    {
        m_team = team;
    }

    public void Update(Number deltaTime)
    {
        // The computer plays a player that is not the user's, or whose user's input is off (a guide's show).
        if (m_aiMgr != null && m_aiMgr.m_enable && (operMode != OperMode.Input || !m_inputDispatcher.m_enable))
            m_aiMgr.Update(deltaTime);
        if (m_toSkillInstance != null && ExecuteSkill(m_toSkillInstance))
            m_toSkillInstance = null;
        m_StateMachine.Update(deltaTime);
        if (m_enableMovement) m_moveHelper.Update(deltaTime);
        if (m_ball != null) m_ball.position = animMgr.BallPosition();
        velocity = deltaTime > Number.zero ? MatchUtils.HorizonalDistance(position, m_lastPosition) / deltaTime : Number.zero;
        if (m_ball != null && velocity > Number.zero) m_bMovedWithBall = true;
        m_lastPosition = position;
        m_stamina.Update(deltaTime);
        animMgr.Update(deltaTime);
    }

    /// <summary>
    /// Starts the skill's action if the current state takes its command; an instant command
    /// (defense stance, grabbing a ball in reach) acts at once.
    /// </summary>
    public bool ExecuteSkill(SkillInstance skill)
    {
        Command command = skill.command;
        if (!m_enableAction) return false;
        PlayerState current = m_StateMachine.m_curState;
        if (current == null || !current.IsCommandValid(command)) return false;
        switch (command)
        {
            case Command.Defense:
                m_moveType = MoveType.Defense;
                return true;
            case Command.GRAB:
                UBasketball ball = m_match.mCurScene.GetPickableBall(this);
                if (ball == null) return false;
                GrabBall(ball, true);
                return true;
        }
        PlayerState.State state = PlayerStateMachine.StateOfCommand(command);
        if (state == PlayerState.State.None) return false;
        PlayerState_Action action = m_StateMachine.GetState(state) as PlayerState_Action;
        if (action != null && action.jumps && !m_stamina.Consume(Stamina.JUMP_COST)) return false;
        m_StateMachine.m_curSkill = skill;
        m_StateMachine.SetState(state);
        return m_StateMachine.m_curState.m_eState != current.m_eState;
    }

    /// <summary>The player takes the ball; with notify the ball tells its grab listeners.</summary>
    public void GrabBall(UBasketball ball, bool notify)
    {
        if (ball == null) return;
        if (ball.m_owner != null && ball.m_owner != this) ball.m_owner.DropBall();
        if (m_ball != null && m_ball != ball) DropBall();
        bool caught = ball.m_ballState == BallState.PassCatching;
        m_ball = ball;
        m_bMovedWithBall = false;
        ball.OnGrabbed(this, notify);
        Notify(l => l.OnGrabBall(ball, caught));
        if (notify) eventHandler.NotifyEvent(PlayerActionEventHandler.AnimEvent.Grab, ball);
        PlayerState current = m_StateMachine.m_curState;
        if (current == null || current.IsIdle) m_StateMachine.SetState(PlayerState.State.Hold);
    }

    /// <summary>The ball falls loose at the player's feet.</summary>
    public void DropBall()
    {
        if (m_ball == null) return;
        UBasketball ball = m_ball;
        Notify(l => l.OnDropBall(ball));
        m_ball = null;
        ball.OnDropped();
        if (m_StateMachine.m_curState != null && m_StateMachine.m_curState.m_eState == PlayerState.State.Hold)
            m_StateMachine.SetState(PlayerState.State.Idle);
    }

    /// <summary>Gives the ball up to a shot, pass or block: the player keeps its state.</summary>
    public void ReleaseBall()
    {
        UBasketball ball = m_ball;
        if (ball != null) Notify(l => l.OnDropBall(ball));
        m_ball = null;
    }

    public Number GetDistToOther(Player other)
    {
        return MatchUtils.HorizonalDistance(position, other.position);
    }

    public Vector3 GetDirToOther(Player other)
    {
        return MatchUtils.HorizonalNormalized(position, other.position);
    }

    public override string ToString()
    {
        return string.Format("{0}({1})", m_name, index);
    }

    /// <summary>The player's fighting capacity and VIP level.</summary>
    public Number m_fightingCapacity;
    public uint m_vip;
}

/// <summary>How a player moves: its speed follows the move type.</summary>
public enum MoveType
{
    Stand,
    Run,
    Rush,
    Defense,
}

/// <summary>
/// Walks a player to a target at the speed of its move type, or along the joystick direction,
/// and tells who listens when the target is reached.
/// </summary>
public class MoveHelper
{
    public static readonly Number ARRIVE_DISTANCE = new Number(0, 100);

    private readonly Player m_player;
    public event System.Action onMoveToTarget;
    public bool m_bMoving { get; private set; }
    public Vector3 m_target { get; private set; }

    public MoveHelper(Player player)
    {
        m_player = player;
    }

    public static Number Speed(MoveType type)
    {
        switch (type)
        {
            case MoveType.Run: return new Number(5);
            case MoveType.Rush: return new Number(7);
            case MoveType.Defense: return new Number(3, 500);
            default: return Number.zero;
        }
    }

    public void MoveTo(Vector3 target)
    {
        target.y = Number.zero;
        m_target = target;
        m_bMoving = true;
        if (m_player.m_moveType == MoveType.Stand) m_player.m_moveType = MoveType.Run;
    }

    public void StopMove(MoveType type)
    {
        m_bMoving = false;
        m_player.m_moveType = type;
    }

    public void Update(Number deltaTime)
    {
        PlayerState state = m_player.m_StateMachine.m_curState;
        if (state == null || !state.CanMove) return;
        Number step = Speed(m_player.m_moveType == MoveType.Stand ? MoveType.Run : m_player.m_moveType) * deltaTime;
        if (m_bMoving)
        {
            Vector3 toTarget = m_target - m_player.position;
            toTarget.y = Number.zero;
            if (toTarget.magnitude <= ARRIVE_DISTANCE)
            {
                m_bMoving = false;
                if (onMoveToTarget != null) onMoveToTarget();
                return;
            }
            if (m_player.m_moveType != MoveType.Defense) m_player.forward = toTarget.normalized;
            m_player.position = Vector3.MoveTowards(m_player.position, m_target, step);
        }
        else if (m_player.m_dir >= 0)
        {
            Vector3 dir = Quaternion.AngleAxis(m_player.m_dir, Vector3.up) * Vector3.forward;
            m_player.forward = dir;
            m_player.position = m_player.position + dir * step;
        }
    }
}

/// <summary>How hard a shot is released; the legacy mode takes the full strength at once.</summary>
public class ShootStrength
{
    public enum Mode
    {
        Normal,
        Legacy,
    }

    public Mode mode = Mode.Normal;
    /// <summary>Seconds the strength bar takes to fill in normal mode.</summary>
    public Number fillTime = new Number(0, 500);

    /// <summary>The sprite of the tip over a shooter who is intimidated: by the strength mode.</summary>
    public string GetShootTipsIcon()
    {
        return mode == Mode.Legacy ? "gameInterface_tip_shots" : "gameInterface_tip_strength";
    }
}

/// <summary>
/// Tells listeners of a player's action moments (jump, grab, release...), first through
/// PreEvent to all, then OnEvent, higher priority first.
/// </summary>
public class PlayerActionEventHandler
{
    public enum AnimEvent
    {
        Jump,
        LeaveGround = Jump,
        ON_TAKE_OFF = Jump,
        Grab,
        ON_GRAB = Grab,
        Shoot,
        ON_THROW_BALL = Shoot,
        Pass,
        Land,
        GroundDown = Land,
        ON_LAND = Land,
        /// <summary>A skill's sound at its start (no moment of its own).</summary>
        NONE,
        ON_BLOCK_BALL,
        Show,
        Hide,
        CrossFadeLowPriorityAnim,
        IntimidateMsg,
        RemoveBlob,
        PerfectDefense,
        ON_GUARD,
        ON_GUARD_SUCC,
        ON_ADD,
        ON_READY_TO_CATCH_BALL,
        ON_THREEPTR_SHOOT,
        ON_CATCH_BALL,
        ON_FOOT_STEEP,
        ON_REQUIRE_ALLEYOOP,
        ON_REQUIRE_ALLEYOOP_END,
    }

    public interface IListener
    {
        void OnEvent(AnimEvent animEvent, Player sender, object context);
        void PreEvent(AnimEvent animEvent, Player sender, object context);
    }

    private readonly Player m_player;
    private readonly ListenerList<IListener> m_listeners = new ListenerList<IListener>();

    public PlayerActionEventHandler(Player player)
    {
        m_player = player;
    }

    public void AddListener(IListener listener, int priority = 0)
    {
        m_listeners.Add(listener, priority);
    }

    public void RemoveListener(IListener listener)
    {
        m_listeners.Remove(listener);
    }

    public void NotifyEvent(AnimEvent animEvent, object context)
    {
        IListener[] listeners = m_listeners.ToArray();
        foreach (IListener listener in listeners) listener.PreEvent(animEvent, m_player, context);
        foreach (IListener listener in listeners) listener.OnEvent(animEvent, m_player, context);
    }
}
