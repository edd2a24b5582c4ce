/*
 * Grab zone: the court before the basket is cut into ZONE_COUNT zones, from the right baseline
 * round to the left. A goal takes the zone it was shot from for the scorer's side (listeners hear
 * zone and owner: 1 home, 2 away); the side that holds every zone wins at once.
 */
using System;
using IM;

public class GameMatch_GrabZone : GameMatch
{
    public const int ZONE_COUNT = 5;
    public Action<int, int> m_onTakeOwnership = delegate { };
    private readonly int[] m_owners = new int[ZONE_COUNT + 1];

    public GameMatch_GrabZone(Config config) : base(config)
    {
    }

    public Player homePlayer { get { return m_homeTeam.GetMember(0); } }
    public Player awayPlayer { get { return m_awayTeam.GetMember(0); } }

    public override bool EnableShowRule()
    {
        return true;
    }

    /// <summary>The zone (1 to ZONE_COUNT) of a floor spot, by its angle round the rim.</summary>
    public int GetZone(Vector3 pos)
    {
        Vector3 d = pos - mCurScene.mBasket.m_rim.center;
        d.y = Number.zero;
        Number distance = d.magnitude;
        Number angle = distance == Number.zero ? Number.zero : IM.Math.Rad2Deg(IM.Math.Acos(IM.Math.Clamp(d.x / distance, -Number.one, Number.one)));
        return System.Math.Min(ZONE_COUNT, (int)(angle * ZONE_COUNT / 180) + 1);
    }

    public override void OnGoal(UBasket basket, UBasketball ball)
    {
        if (!EnableGoalState() || ball.m_actor == null || !isBallLive) return;
        int zone = GetZone(ball.initPos);
        int owner = ball.m_actor.m_team == m_homeTeam ? 1 : 2;
        base.OnGoal(basket, ball);
        if (m_owners[zone] != owner)
        {
            m_owners[zone] = owner;
            m_onTakeOwnership(zone, owner);
        }
        if (Array.FindAll(m_owners, o => o == owner).Length == ZONE_COUNT) GameOver();
    }
}
