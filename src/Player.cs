/*
 * One player on the court. Each frame its AI (when the computer controls it) chooses a skill and
 * a place to go, the pending skill starts the state that performs it when the current state and
 * the match allow the command, the state machine runs the action, and the move helper walks the
 * player. Grabbing and dropping the ball go through here so that ball, player state and the grab
 * event stay together.
 */
using IM;
using telnorix.proto.msg.core;

public class Player
{
    /// <summary>Who moves the player: the user's input, or the computer.</summary>
    public enum OperMode
    {
        Input,
        AI,
        NPC_TEAMMATE,
    }

    public static readonly Number PICK_DISTANCE = new Number(0, 800);
    public static readonly Number COLLIDE_DISTANCE = new Number(0, 600);

    public GameMatch m_match { get; private set; }
    public Team m_team { get; private set; }
    public uint m_id;
    public uint index;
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

    public Player(GameMatch match, Team team, uint id, uint index, string name)
    {
        m_match = match;
        m_team = team;
        m_id = id;
        this.index = index;
        m_name = name;
        team.members.Add(this);
        m_skillSystem = new SkillSystem(this);
        m_StateMachine = new PlayerStateMachine(this, match);
        m_inputDispatcher = new InputDispatcher(this);
        m_moveHelper = new MoveHelper(this);
        eventHandler = new PlayerActionEventHandler(this);
        m_StateMachine.SetState(PlayerState.State.Idle);
    }

    public bool m_bWithBall { get { return m_ball != null; } }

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
        if (m_aiMgr != null && m_aiMgr.m_enable && operMode != OperMode.Input)
            m_aiMgr.Update(deltaTime);
        if (m_toSkillInstance != null && ExecuteSkill(m_toSkillInstance))
            m_toSkillInstance = null;
        m_StateMachine.Update(deltaTime);
        if (m_enableMovement) m_moveHelper.Update(deltaTime);
        if (m_ball != null) m_ball.position = position + new Vector3(0, 1, 0) + forward * new Number(0, 300);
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
        m_ball = ball;
        ball.OnGrabbed(this, notify);
        if (notify) eventHandler.NotifyEvent(PlayerActionEventHandler.AnimEvent.Grab, ball);
        PlayerState current = m_StateMachine.m_curState;
        if (current == null || current.IsIdle) m_StateMachine.SetState(PlayerState.State.Hold);
    }

    /// <summary>The ball falls loose at the player's feet.</summary>
    public void DropBall()
    {
        if (m_ball == null) return;
        UBasketball ball = m_ball;
        m_ball = null;
        ball.OnDropped();
        if (m_StateMachine.m_curState != null && m_StateMachine.m_curState.m_eState == PlayerState.State.Hold)
            m_StateMachine.SetState(PlayerState.State.Idle);
    }

    /// <summary>Gives the ball up to a shot, pass or block: the player keeps its state.</summary>
    public void ReleaseBall()
    {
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

    /// <summary>The player's place on the court, fighting capacity and VIP level.</summary>
    public PositionType m_position;
    public Number m_fightingCapacity;
    public uint m_vip;
    /// <summary>What the player did in this match.</summary>
    public PlayerStatistics mStatistics = new PlayerStatistics();

    /// <summary>The other team.</summary>
    public Team rivalTeam
    {
        get { return m_team == m_match.m_homeTeam ? m_match.m_awayTeam : m_match.m_homeTeam; }
    }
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
        Grab,
        Shoot,
        Pass,
        Land,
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
