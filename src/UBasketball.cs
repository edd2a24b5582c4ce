/*
 * The ball. Held, it follows its owner; passed, it flies to the receiver who catches it; shot, it
 * flies on an arc to the rim along the shot's solution and either drops through (the basket
 * reports a goal) or comes off the rim as a rebound; loose, it falls and bounces on the floor until
 * it rests, where anyone allowed to may pick it up. Its events tell who listens of each grab,
 * shot, rebound and bounce.
 */
using IM;
using telnorix.proto.msg.core;

public enum BallState
{
    None,
    /// <summary>Loose and at rest (or rolling): anyone may pick it up.</summary>
    Idle,
    Hold,
    HOLDING = Hold,
    DRIBBLING = Hold,
    Pass,
    PASSING = Pass,
    PassCatching,
    /// <summary>A shot in the air, on its way to the rim.</summary>
    Shoot,
    SHOOTING = Shoot,
    FLYING = Shoot,
    RESHOOTING = Shoot,
    InTheBasket,
    /// <summary>Off the rim (or a block) and flying loose.</summary>
    Rebound,
    Rebounding = Rebound,
    BOUNCE = Rebound,
    Out,
    /// <summary>Out of play after a goal, lying where it fell.</summary>
    Dead,
    DEAD = Dead,
    /// <summary>On its way to a team-mate who catches it in the air and dunks.</summary>
    ALLEYOOP,
}

public class UBasketball
{
    public delegate void Delegate(UBasketball ball);

    /// <summary>Hears the ball's moments: owners, shots, passes, rebounds, bounces, blocks and resets.</summary>
    public interface IListener
    {
        void OnOwnerChanged(Player prevOwner, Player curOwner, bool bCatchBall);
        void OnShootSolutionAssigned();
        void OnPositioned();
        void OnTipoff();
        void OnShoot();
        void OnDunk();
        void OnRebound();
        void OnHitGround(int bounceCount);
        void OnRimCollision(Vector3 vecDelta);
        void OnBackboardCollision(Vector3 vecDelta);
        void OnRimCircle(Vector3 vecDelta, ShootSolution.CurveType circleType);
        void OnBlock(Player blocker);
        void OnPass();
        void OnCatch();
        void OnGrab();
        void OnDrop();
        void OnLoseBallStop();
        void OnLoseBall();
        void OnReset();
        void OnMissCatch();
        void OnInterception();
        void OnReboundingBall();
    }

    /// <summary>How a pass travels: straight, lobbed over or bounced off the floor.</summary>
    public enum PassType
    {
        CHEST,
        LOB,
        BOUND,
    }

    public static readonly Number GRAVITY = new Number(9, 800);
    public static readonly Number PASS_SPEED = new Number(12);
    public static readonly Number CATCH_DISTANCE = new Number(0, 400);

    public Delegate onGrab;
    public Delegate onShoot;
    public Delegate onRebound;
    public Delegate onHitGround;

    public GameScene m_scene { get; private set; }
    public uint m_id;
    public bool m_special;
    public Vector3 position;
    public Vector3 curVel;
    public BallState m_ballState = BallState.Idle;
    public Player m_owner;
    /// <summary>The last player to shoot or pass the ball.</summary>
    public Player m_actor;
    public Player m_passTarget;
    /// <summary>Who blocked the last shot, if anyone.</summary>
    public Player m_blocker;
    public Area m_shootArea;
    public ShootSolution m_shootSolution;
    public bool m_bGoal;
    public bool m_pickable = true;
    public bool m_blockChecked;
    public int m_bounceCnt;
    public Number m_ballRadius = new Number(0, 120);
    /// <summary>Where and how fast the ball's last flight (shot, rebound, block) started.</summary>
    public Vector3 initPos;
    public Vector3 initVel;
    /// <summary>Where a ball off the rim (or through it) comes down.</summary>
    public Vector3 m_reboundPlacement;
    public PassType passType = PassType.CHEST;
    public Number m_passSpeed = PASS_SPEED;
    public Number verticalVel;
    public Number gravity;
    /// <summary>Who caught a pass meant for another; no rule of the match intercepts yet.</summary>
    public Player m_interceptor;
    public Vector3 m_interceptedPos;
    /// <summary>Moves a ball knocked loose; none of the match's actions knocks it loose yet.</summary>
    public Better_IM.LoseBallSimulator m_loseBallSimulator;
    /// <summary>The skill the last shot was made with.</summary>
    public SkillInstance m_castedSkill;
    public ShootSolution.SShootCurve m_shootParaCurve;
    private readonly ListenerList<IListener> m_listeners = new ListenerList<IListener>();

    private ShootSolution.Type m_shootType;
    private Number m_flyTime;
    private Number m_flyElapsed;
    private Number m_inBasketTime;
    private UBasket m_basket;

    public UBasketball(GameScene scene, uint id, bool special)
    {
        m_scene = scene;
        m_id = id;
        m_special = special;
        Reset();
    }

    public GameMatch match { get { return m_scene.match; } }

    /// <summary>The points a goal of the last shot is worth.</summary>
    public int m_pt { get { return m_shootArea == Area.OUTSIDE ? CoreConst.PT_3 : CoreConst.PT_2; } }

    public bool m_isDunk { get { return m_shootType == ShootSolution.Type.Dunk; } }

    /// <summary>The player the ball is passed to, and who passed it.</summary>
    public Player m_catcher { get { return m_passTarget; } }
    public Player m_passer { get { return m_ballState == BallState.Pass || m_ballState == BallState.PassCatching ? m_actor : null; } }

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

    /// <summary>The ball's path after its solution: from the end of the flight, falling to the floor.</summary>
    public ShootSolution.SShootCurve CompleteLastCurve()
    {
        ShootSolution.SShootCurve curve = new ShootSolution.SShootCurve { vStartPos = m_shootSolution.m_vFinPos, vInitVel = m_shootSolution.m_vFinVel };
        curve.fTime = curve.TimeToHeight(m_ballRadius);
        return curve;
    }

    /// <summary>Back to a free ball at rest under the basket's front, with nothing remembered.</summary>
    public void Reset()
    {
        if (m_owner != null) m_owner.ReleaseBall();
        m_owner = null;
        m_actor = null;
        m_passTarget = null;
        m_shootSolution = null;
        m_castedSkill = null;
        m_bGoal = false;
        m_pickable = true;
        m_bounceCnt = 0;
        curVel = Vector3.zero;
        m_ballState = BallState.Idle;
        Vector3 basket = m_scene.mBasket.m_vShootTarget;
        position = new Vector3(basket.x, m_ballRadius, basket.z - new Number(4));
        Notify(l => l.OnReset());
    }

    /// <summary>Seconds until a shot in the air reaches the rim.</summary>
    public Number flyTimeLeft
    {
        get { return m_ballState == BallState.Shoot ? m_flyTime - m_flyElapsed : Number.zero; }
    }

    public void SetInitPos(Vector3 pos)
    {
        position = pos;
        curVel = Vector3.zero;
        m_bounceCnt = 0;
        m_pickable = true;
        Notify(l => l.OnPositioned());
    }

    internal void OnGrabbed(Player player, bool notify)
    {
        Player prevOwner = m_owner;
        BallState before = m_ballState;
        bool caught = before == BallState.PassCatching;
        m_owner = player;
        m_ballState = BallState.Hold;
        curVel = Vector3.zero;
        m_bounceCnt = 0;
        m_passTarget = null;
        m_shootSolution = null;
        Notify(l => l.OnOwnerChanged(prevOwner, player, caught));
        Notify(l => { if (caught) l.OnCatch(); else l.OnGrab(); });
        if (notify)
        {
            m_scene.match.CountTakeBall(this, player, prevOwner, before);
            if (onGrab != null) onGrab(this);
            m_scene.match.OnGrab(this);
        }
    }

    internal void OnDropped()
    {
        Player prevOwner = m_owner;
        m_owner = null;
        m_ballState = BallState.Rebound;
        curVel = Vector3.zero;
        Notify(l => l.OnOwnerChanged(prevOwner, null, false));
        Notify(l => l.OnDrop());
    }

    public void Shoot(Player shooter, UBasket basket, Area area, ShootSolution solution, ShootSolution.Type type)
    {
        Player prevOwner = m_owner;
        m_owner = null;
        m_actor = shooter;
        shooter.mStatistics.OnShoot(area);
        m_basket = basket;
        m_shootArea = area;
        m_shootType = type;
        PlayerState_Skill skillState = shooter.m_StateMachine.m_curState as PlayerState_Skill;
        m_castedSkill = skillState != null && skillState.m_curExecSkill != null ? skillState.m_curExecSkill : shooter.m_skillSystem.GetBasicSkill(type);
        m_bGoal = false;
        m_blockChecked = false;
        m_blocker = null;
        m_ballState = BallState.Shoot;
        m_flyElapsed = Number.zero;
        m_flyTime = solution != null && solution.m_flyTime > Number.zero ? solution.m_flyTime
            : new Number(0, 600) + MatchUtils.HorizonalDistance(position, basket.m_vShootTarget) / new Number(10);
        m_shootSolution = (solution ?? new ShootSolution()).Clone();
        m_shootSolution.SetFlight(position, basket.m_vShootTarget, m_flyTime);
        m_shootParaCurve = m_shootSolution.flightCurve;
        initPos = position;
        initVel = m_shootSolution.m_vInitVel;
        basket.state = BasketState.Waiting;
        if (prevOwner != null) Notify(l => l.OnOwnerChanged(prevOwner, null, false));
        Notify(l => l.OnShootSolutionAssigned());
        Notify(l => l.OnShoot());
        if (onShoot != null) onShoot(this);
    }

    public void Pass(Player passer, Player target)
    {
        Player prevOwner = m_owner;
        m_owner = null;
        m_actor = passer;
        m_passTarget = target;
        m_ballState = BallState.Pass;
        passType = PassType.CHEST;
        verticalVel = Number.zero;
        gravity = Number.zero;
        if (prevOwner != null) Notify(l => l.OnOwnerChanged(prevOwner, null, false));
        Notify(l => l.OnPass());
    }

    /// <summary>A block knocks the shot away from the rim as a loose ball.</summary>
    public void Blocked(Player blocker)
    {
        m_blocker = blocker;
        m_ballState = BallState.Rebound;
        Vector3 away = MatchUtils.HorizonalNormalized(m_shootSolution.m_vFinPos, position);
        curVel = away * new Number(3) + new Vector3(0, 1, 0);
        m_shootSolution = null;
        StartLooseFlight();
        Notify(l => l.OnBlock(blocker));
        if (onRebound != null) onRebound(this);
        m_scene.match.OnBlocked(this, blocker);
        m_scene.match.OnRebound(this);
    }

    /// <summary>A loose flight starts from here at curVel: remembered, with where it will come down.</summary>
    private void StartLooseFlight()
    {
        initPos = position;
        initVel = curVel;
        ShootSolution.SShootCurve fall = new ShootSolution.SShootCurve { vStartPos = position, vInitVel = curVel, vAcceleration = new Vector3(Number.zero, -GRAVITY, Number.zero) };
        m_reboundPlacement = fall.GetPosition(fall.TimeToHeight(m_ballRadius));
        m_reboundPlacement.y = Number.zero;
    }

    public void Update(Number deltaTime)
    {
        switch (m_ballState)
        {
            case BallState.Pass:
            case BallState.PassCatching:
                UpdatePass(deltaTime);
                break;
            case BallState.Shoot:
                UpdateShot(deltaTime);
                break;
            case BallState.InTheBasket:
                m_inBasketTime += deltaTime;
                if (m_inBasketTime >= new Number(0, 200))
                {
                    m_ballState = BallState.Dead;
                    curVel = new Vector3(0, -1, 0);
                }
                break;
            case BallState.Rebound:
            case BallState.Idle:
            case BallState.Dead:
                UpdateLoose(deltaTime);
                break;
        }
    }

    private void UpdatePass(Number deltaTime)
    {
        Player target = m_passTarget;
        if (target == null) { m_ballState = BallState.Rebound; return; }
        Vector3 hands = target.position + new Vector3(0, 1, 0);
        position = Vector3.MoveTowards(position, hands, PASS_SPEED * deltaTime);
        Number distance = Vector3.Distance(position, hands);
        if (m_ballState == BallState.PassCatching)
            target.GrabBall(this, true);
        else if (distance <= CATCH_DISTANCE)
            m_ballState = BallState.PassCatching;
    }

    private void UpdateShot(Number deltaTime)
    {
        m_flyElapsed += deltaTime;
        Vector3 pos;
        if (m_shootSolution.GetPosition(IM.Math.Min(m_flyElapsed, m_flyTime), out pos)) position = pos;
        if (m_flyElapsed < m_flyTime) return;
        curVel = m_shootSolution.m_vFinVel;
        if (m_shootSolution.m_bSuccess)
        {
            m_bGoal = true;
            m_ballState = BallState.InTheBasket;
            m_inBasketTime = Number.zero;
            curVel = Vector3.zero;
            m_reboundPlacement = new Vector3(position.x, Number.zero, position.z);
            m_basket.state = BasketState.Goal;
            if (m_isDunk) Notify(l => l.OnDunk());
            m_basket.OnGoal(this);
        }
        else
        {
            m_ballState = BallState.Rebound;
            StartLooseFlight();
            m_basket.state = BasketState.NoGoal;
            Vector3 delta = curVel;
            Notify(l => l.OnRimCollision(delta));
            m_basket.OnRimCollision(this);
            if (m_isDunk) Notify(l => l.OnDunk());
            m_basket.OnNoGoal(this);
            Notify(l => l.OnRebound());
            Notify(l => l.OnReboundingBall());
            if (onRebound != null) onRebound(this);
            m_scene.match.OnRebound(this);
        }
    }

    private void UpdateLoose(Number deltaTime)
    {
        if (curVel == Vector3.zero && position.y <= m_ballRadius) return;
        curVel.y -= GRAVITY * deltaTime;
        position += curVel * deltaTime;
        Notify(l => l.OnPositioned());
        if (position.y > m_ballRadius) return;
        position.y = m_ballRadius;
        m_bounceCnt++;
        curVel = new Vector3(curVel.x * new Number(0, 800), -curVel.y * new Number(0, 550), curVel.z * new Number(0, 800));
        if (curVel.y < Number.one)
        {
            curVel = Vector3.zero;
            if (m_ballState == BallState.Rebound) m_ballState = BallState.Idle;
        }
        int bounces = m_bounceCnt;
        Notify(l => l.OnHitGround(bounces));
        if (onHitGround != null) onHitGround(this);
    }
}
