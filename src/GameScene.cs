/*
 * The court of a match: the basket, the floor with the zones that bound where players may stand,
 * and the balls in play (mBall is the first).
 */
using System.Collections.Generic;
using IM;
using telnorix.proto.msg.core;

public class GameScene
{
    public GameMatch match { get; private set; }
    public UBasket mBasket;
    public UGround mGround;
    public List<UBasketball> balls = new List<UBasketball>();
    private uint m_nextBallId;

    public GameScene(GameMatch match)
    {
        this.match = match;
        mBasket = new UBasket(match);
        mGround = new UGround(this);
    }

    public UBasketball mBall { get { return balls.Count > 0 ? balls[0] : null; } }

    public UBasketball CreateBall(bool special)
    {
        UBasketball ball = new UBasketball(this, m_nextBallId++, special);
        balls.Add(ball);
        return ball;
    }

    public void DestroyBall(UBasketball ball)
    {
        if (ball.m_owner != null) ball.m_owner.ReleaseBall();
        ball.m_owner = null;
        balls.Remove(ball);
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
    private readonly GameMatch m_match;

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

    internal void OnGoal(UBasketball ball)
    {
        if (onGoal != null) onGoal(this, ball);
        m_match.OnGoal(this, ball);
    }

    internal void OnNoGoal(UBasketball ball)
    {
        if (onNoGoal != null) onNoGoal(this, ball);
    }
}

/// <summary>A rule that keeps a floor position inside an allowed zone.</summary>
public interface ZoneConstrain
{
    string name { get; }
    bool enabled { get; set; }
    void Constraint(ref Vector3 pos);
}

/// <summary>The floor: its zone constraints apply, in order, to every player's position.</summary>
public class UGround
{
    private readonly List<ZoneConstrain> m_constrains = new List<ZoneConstrain>();

    public UGround(GameScene scene)
    {
        AddZoneConstrain(new HalfCourt(scene));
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

    /// <summary>The "Default" zone: the half court in front of the basket.</summary>
    private class HalfCourt : ZoneConstrain
    {
        public static readonly Number HALF_WIDTH = new Number(7, 500);
        private readonly GameScene m_scene;

        public HalfCourt(GameScene scene)
        {
            m_scene = scene;
            enabled = true;
        }

        public string name { get { return "Default"; } }
        public bool enabled { get; set; }

        public void Constraint(ref Vector3 pos)
        {
            Number baseline = m_scene.mBasket.m_vShootTarget.z + new Number(1, 200);
            pos.x = IM.Math.Clamp(pos.x, -HALF_WIDTH, HALF_WIDTH);
            pos.z = IM.Math.Clamp(pos.z, baseline - new Number(14), baseline);
        }
    }
}
