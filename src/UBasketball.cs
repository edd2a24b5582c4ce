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
    Pass,
    PASSING = Pass,
    PassCatching,
    /// <summary>A shot in the air, on its way to the rim.</summary>
    Shoot,
    SHOOTING = Shoot,
    FLYING = Shoot,
    InTheBasket,
    /// <summary>Off the rim (or a block) and flying loose.</summary>
    Rebound,
    Rebounding = Rebound,
    Out,
    /// <summary>Out of play after a goal, lying where it fell.</summary>
    Dead,
    DEAD = Dead,
}

public class UBasketball
{
    public delegate void Delegate(UBasketball ball);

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
    /// <summary>Who passed the ball to its holder, if the holder caught a pass.</summary>
    public Player m_assister;
    /// <summary>Who blocked the last shot, if anyone.</summary>
    public Player m_blocker;
    public Area m_shootArea;
    public ShootSolution m_shootSolution;
    public bool m_bGoal;
    public bool m_pickable = true;
    public bool m_blockChecked;
    public int m_bounceCnt;
    public Number m_ballRadius = new Number(0, 120);

    private Vector3 m_flyFrom;
    private Vector3 m_flyTo;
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

    /// <summary>Back to a free ball at rest under the basket's front, with nothing remembered.</summary>
    public void Reset()
    {
        if (m_owner != null) m_owner.ReleaseBall();
        m_owner = null;
        m_actor = null;
        m_passTarget = null;
        m_shootSolution = null;
        m_bGoal = false;
        m_pickable = true;
        m_bounceCnt = 0;
        curVel = Vector3.zero;
        m_ballState = BallState.Idle;
        Vector3 basket = m_scene.mBasket.m_vShootTarget;
        position = new Vector3(basket.x, m_ballRadius, basket.z - new Number(4));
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
    }

    internal void OnGrabbed(Player player, bool notify)
    {
        m_owner = player;
        m_assister = m_ballState == BallState.PassCatching ? m_actor : null;
        m_ballState = BallState.Hold;
        curVel = Vector3.zero;
        m_bounceCnt = 0;
        m_passTarget = null;
        if (notify)
        {
            if (onGrab != null) onGrab(this);
            m_scene.match.OnGrab(this);
        }
    }

    internal void OnDropped()
    {
        m_owner = null;
        m_ballState = BallState.Rebound;
        curVel = Vector3.zero;
    }

    public void Shoot(Player shooter, UBasket basket, Area area, ShootSolution solution, ShootSolution.Type type)
    {
        m_owner = null;
        m_actor = shooter;
        shooter.mStatistics.OnShoot(area);
        m_basket = basket;
        m_shootArea = area;
        m_shootSolution = solution;
        m_bGoal = false;
        m_blockChecked = false;
        m_blocker = null;
        m_ballState = BallState.Shoot;
        m_flyFrom = position;
        m_flyTo = basket.m_vShootTarget;
        m_flyElapsed = Number.zero;
        m_flyTime = solution != null && solution.m_flyTime > Number.zero ? solution.m_flyTime
            : new Number(0, 600) + MatchUtils.HorizonalDistance(m_flyFrom, m_flyTo) / new Number(10);
        if (onShoot != null) onShoot(this);
    }

    public void Pass(Player passer, Player target)
    {
        m_owner = null;
        m_actor = passer;
        m_passTarget = target;
        m_ballState = BallState.Pass;
    }

    /// <summary>A block knocks the shot away from the rim as a loose ball.</summary>
    public void Blocked(Player blocker)
    {
        m_blocker = blocker;
        blocker.mStatistics.data.success_block_times++;
        m_ballState = BallState.Rebound;
        Vector3 away = MatchUtils.HorizonalNormalized(m_flyTo, position);
        curVel = away * new Number(3) + new Vector3(0, 1, 0);
        if (onRebound != null) onRebound(this);
        m_scene.match.OnRebound(this);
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
        Number s = IM.Math.Min(Number.one, m_flyElapsed / m_flyTime);
        Number arc = (m_shootSolution != null ? m_shootSolution.m_arcHeight : new Number(1, 500)) * 4 * s * (Number.one - s);
        position = m_flyFrom + (m_flyTo - m_flyFrom) * s + new Vector3(0, arc, 0);
        if (s < Number.one) return;
        bool success = m_shootSolution != null && m_shootSolution.m_bSuccess;
        if (success)
        {
            m_bGoal = true;
            m_ballState = BallState.InTheBasket;
            m_inBasketTime = Number.zero;
            curVel = Vector3.zero;
            m_basket.OnGoal(this);
        }
        else
        {
            m_ballState = BallState.Rebound;
            Vector3 back = MatchUtils.HorizonalNormalized(m_flyTo, m_flyFrom);
            curVel = m_shootSolution != null ? m_shootSolution.ReboundVelocity(back) : back * new Number(2) + new Vector3(0, 2, 0);
            m_basket.OnNoGoal(this);
            if (onRebound != null) onRebound(this);
            m_scene.match.OnRebound(this);
        }
    }

    private void UpdateLoose(Number deltaTime)
    {
        if (curVel == Vector3.zero && position.y <= m_ballRadius) return;
        curVel.y -= GRAVITY * deltaTime;
        position += curVel * deltaTime;
        if (position.y > m_ballRadius) return;
        position.y = m_ballRadius;
        m_bounceCnt++;
        curVel = new Vector3(curVel.x * new Number(0, 800), -curVel.y * new Number(0, 550), curVel.z * new Number(0, 800));
        if (curVel.y < Number.one)
        {
            curVel = Vector3.zero;
            if (m_ballState == BallState.Rebound) m_ballState = BallState.Idle;
        }
        if (onHitGround != null) onHitGround(this);
    }
}
