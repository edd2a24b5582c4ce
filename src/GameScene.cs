/*
 * The court of a match: the basket, the floor with the zones that bound where players may stand,
 * and the balls in play (mBall is the first).
 */
using System.Collections.Generic;
using IM;
using telnorix.proto.msg.core;

public class GameScene
{
    /// <summary>Hears the balls that come into play and leave it.</summary>
    public interface IListener
    {
        void OnBallCreated(UBasketball ball);
        void OnBallDestroyed(UBasketball ball);
    }

    public GameMatch match { get; private set; }
    public UBasket mBasket;
    public PlayGround mGround;
    public List<UBasketball> balls = new List<UBasketball>();
    private readonly ListenerList<IListener> m_listeners = new ListenerList<IListener>();

    public GameScene(GameMatch match)
    {
        this.match = match;
        mBasket = new UBasket(match);
        mGround = new PlayGround(this);
    }

    public void AddListener(IListener listener, int priority = 0)
    {
        m_listeners.Add(listener, priority);
    }

    public void RemoveListener(IListener listener)
    {
        m_listeners.Remove(listener);
    }

    public UBasketball mBall { get { return balls.Count > 0 ? balls[0] : null; } }

    /// <summary>A new ball in play, in the first free place (its id).</summary>
    public UBasketball CreateBall(bool special)
    {
        uint id = 0;
        while (balls.Exists(b => b.m_id == id)) id++;
        UBasketball ball = new UBasketball(this, id, special);
        balls.Add(ball);
        m_listeners.Call(l => l.OnBallCreated(ball));
        return ball;
    }

    public void DestroyBall(UBasketball ball)
    {
        if (ball.m_owner != null) ball.m_owner.ReleaseBall();
        ball.m_owner = null;
        balls.Remove(ball);
        m_listeners.Call(l => l.OnBallDestroyed(ball));
    }

    public bool IsShotInAir()
    {
        foreach (UBasketball ball in balls)
            if (ball.m_ballState == BallState.Shoot) return true;
        return false;
    }

    /// <summary>A free ball within the player's reach that the player may pick up, or null.</summary>
    public UBasketball GetPickableBall(Player player)
    {
        if (player.m_bWithBall || player.m_alwaysForbiddenPickup) return null;
        foreach (UBasketball ball in balls)
        {
            if (ball.m_owner != null || !ball.m_pickable || ball.position.y > new Number(2)) continue;
            if (ball.m_ballState != BallState.Idle && ball.m_ballState != BallState.Rebound && ball.m_ballState != BallState.Dead) continue;
            if (MatchUtils.HorizonalDistance(ball.position, player.position) <= Player.PICK_DISTANCE) return ball;
        }
        return null;
    }

    public void Update(Number deltaTime)
    {
        foreach (UBasketball ball in balls.ToArray()) ball.Update(deltaTime);
        Player[] players = match.playerMgr.ToArray();
        foreach (Player player in players) mGround.Constraint(ref player.position);
        for (int i = 0; i < players.Length; i++)
        {
            for (int j = i + 1; j < players.Length; j++)
            {
                Player a = players[i], b = players[j];
                Number distance = a.GetDistToOther(b);
                if (distance >= Player.COLLIDE_DISTANCE) continue;
                Vector3 apart = distance == Number.zero ? Vector3.right : b.GetDirToOther(a);
                Number push = (Player.COLLIDE_DISTANCE - distance) / 2;
                a.position += apart * push;
                b.position -= apart * push;
                a.m_StateMachine.NotifyCollided(b);
                b.m_StateMachine.NotifyCollided(a);
            }
        }
    }
}

/// <summary>The basket: where shots aim, and the areas of the court measured from it.</summary>
public class UBasket
{
    public delegate void Delegate(UBasket basket, UBasketball ball);

    /// <summary>Hears each shot's end at the basket: in, or off the rim.</summary>
    public interface IListener
    {
        void OnGoal(UBasket basket, UBasketball ball);
        void OnNoGoal(UBasket basket, UBasketball ball);
        void OnRimCollision(UBasket basket, UBasketball ball);
    }

    public class Rim
    {
        public Vector3 center;
        public Number radius = new Number(0, 230);
    }

    public static readonly Number NEAR_RADIUS = new Number(3);

    public Delegate onGoal;
    public Delegate onNoGoal;
    public Vector3 m_vShootTarget = new Vector3(0, new Number(3, 50), 12);
    public Rim m_rim = new Rim();
    /// <summary>Where the last shot stands: none, on its way, in, or off the rim.</summary>
    public BasketState state;
    private readonly GameMatch m_match;
    private readonly ListenerList<IListener> m_listeners = new ListenerList<IListener>();

    public UBasket(GameMatch match)
    {
        m_match = match;
        m_rim.center = m_vShootTarget;
    }

    /// <summary>Near the rim, mid-range, or beyond the three-point arc (OUTSIDE).</summary>
    public Area GetArea(Vector3 pos)
    {
        Number distance = MatchUtils.HorizonalDistance(pos, m_vShootTarget);
        if (distance <= NEAR_RADIUS) return Area.eNear;
        return distance <= Ruler.THREE_POINT_RADIUS ? Area.eMiddle : Area.OUTSIDE;
    }

    public BasketState m_state { get { return state; } }

    public void AddListener(IListener listener, int priority = 0)
    {
        m_listeners.Add(listener, priority);
    }

    public void RemoveListener(IListener listener)
    {
        m_listeners.Remove(listener);
    }

    internal void OnGoal(UBasketball ball)
    {
        m_listeners.Call(l => l.OnGoal(this, ball));
        if (onGoal != null) onGoal(this, ball);
        m_match.OnGoal(this, ball);
    }

    internal void OnNoGoal(UBasketball ball)
    {
        m_listeners.Call(l => l.OnNoGoal(this, ball));
        if (onNoGoal != null) onNoGoal(this, ball);
    }

    internal void OnRimCollision(UBasketball ball)
    {
        m_listeners.Call(l => l.OnRimCollision(this, ball));
    }
}

/// <summary>Where the basket's last shot stands.</summary>
public enum BasketState
{
    /// <summary>No shot since the ball was last taken.</summary>
    Dormant = 0,
    Goal = 1,
    NoGoal = 2,
    BS_SHOOTBACK = NoGoal,
    /// <summary>A shot on its way.</summary>
    Waiting = 3,
}

/// <summary>A rule that keeps a floor position inside an allowed zone.</summary>
public interface ZoneConstrain
{
    string name { get; }
    bool enabled { get; set; }
    void Constraint(ref Vector3 pos);
}

/// <summary>
/// The floor, a half court in front of the basket with the painted key under it: its zone
/// constraints apply, in order, to every player's position.
/// </summary>
public class PlayGround
{
    public static readonly Number HALF_WIDTH = new Number(7, 500);
    public static readonly Number HALF_LENGTH = new Number(7);
    /// <summary>The middle of the floor (its height is the floor's).</summary>
    public Vector3 mCenter;
    /// <summary>Half the floor's width (x) and length (y).</summary>
    public Vector2 mHalfSize = new Vector2(HALF_WIDTH, HALF_LENGTH);
    /// <summary>The key: half its width at the free-throw line (x), half its length (y), half its width at the baseline (z).</summary>
    public Vector3 mSpecialHalfSize = new Vector3(new Number(2, 450), new Number(2, 900), new Number(2, 450));
    private readonly GameScene m_scene;
    private readonly List<ZoneConstrain> m_constrains = new List<ZoneConstrain>();

    public PlayGround(GameScene scene)
    {
        m_scene = scene;
        mCenter = new Vector3(Number.zero, Number.zero, scene.mBasket.m_vShootTarget.z + new Number(1, 200) - HALF_LENGTH);
        AddZoneConstrain(new HalfCourt(this));
    }

    public void AddZoneConstrain(ZoneConstrain constrain)
    {
        m_constrains.Add(constrain);
    }

    public ZoneConstrain GetZoneConstrain(string name)
    {
        return m_constrains.Find(c => c.name == name);
    }

    public IEnumerator<ZoneConstrain> GetZoneConstrainEnumerator()
    {
        return m_constrains.GetEnumerator();
    }

    public void Constraint(ref Vector3 pos)
    {
        foreach (ZoneConstrain constrain in m_constrains)
            if (constrain.enabled) constrain.Constraint(ref pos);
    }

    /// <summary>Keeps a floor position on the court.</summary>
    public void BoundInZone(ref Vector3 pos)
    {
        pos.x = IM.Math.Clamp(pos.x, mCenter.x - mHalfSize.x, mCenter.x + mHalfSize.x);
        pos.z = IM.Math.Clamp(pos.z, mCenter.z - mHalfSize.y, mCenter.z + mHalfSize.y);
    }

    /// <summary>Whether the floor spot lies inside the three-point arc, widened by offset.</summary>
    public bool In3PointRange(Vector2 xz, Number offset = default(Number))
    {
        Vector3 rim = m_scene.mBasket.m_vShootTarget;
        return (xz - new Vector2(rim.x, rim.z)).magnitude <= Ruler.THREE_POINT_RADIUS + offset;
    }

    /// <summary>The "Default" zone: the half court in front of the basket.</summary>
    private class HalfCourt : ZoneConstrain
    {
        private readonly PlayGround m_ground;

        public HalfCourt(PlayGround ground)
        {
            m_ground = ground;
            enabled = true;
        }

        public string name { get { return "Default"; } }
        public bool enabled { get; set; }

        public void Constraint(ref Vector3 pos)
        {
            m_ground.BoundInZone(ref pos);
        }
    }
}
