/*
 * Grab point: at each possession a point appears on the court; the first player to stand on it
 * takes it for his side (up to MAX_POINTS). A goal is worth the side's points more, which are
 * then spent. Listeners hear each point made, taken and spent.
 */
using IM;

public class GameMatch_GrabPoint : GameMatch
{
    public interface IListener
    {
        void OnCreatePoint(Vector3 position);
        void OnGrabPoint(ROLE_TYPE roleType);
        void OnResetPoint(ROLE_TYPE roleType);
    }

    public enum ROLE_TYPE
    {
        kHome,
        kAway,
    }

    public const uint MAX_POINTS = 3;
    public static readonly Number GRAB_DISTANCE = new Number(0, 800);
    public uint homeNum;
    public uint awayNum;
    /// <summary>Where the point stands, while there is one.</summary>
    public Vector3? point;
    private readonly ListenerList<IListener> m_pointListeners = new ListenerList<IListener>();

    public GameMatch_GrabPoint(Config config) : base(config)
    {
    }

    public Player homePlayer { get { return m_homeTeam.GetMember(0); } }
    public Player awayPlayer { get { return m_awayTeam.GetMember(0); } }

    public override bool EnableShowRule()
    {
        return true;
    }

    public void AddListener(IListener listener, int priority)
    {
        m_pointListeners.Add(listener, priority);
    }

    public void RemoveListener(IListener listener)
    {
        m_pointListeners.Remove(listener);
    }

    /// <summary>A new point inside the arc with each possession.</summary>
    public override void InitBallHolder()
    {
        base.InitBallHolder();
        Vector3 rim = mCurScene.mBasket.m_rim.center;
        Number angle = m_random.Range(Number.zero, IM.Math.PI);
        Number distance = m_random.Range(new Number(2), Ruler.THREE_POINT_RADIUS - Number.one);
        Vector3 pos = new Vector3(rim.x + IM.Math.Cos(angle) * distance, Number.zero, rim.z - IM.Math.Sin(angle) * distance);
        point = pos;
        m_pointListeners.Call(l => l.OnCreatePoint(pos));
    }

    public override void GameUpdate(Number deltaTime)
    {
        base.GameUpdate(deltaTime);
        if (point == null || !isBallLive) return;
        foreach (Player player in playerMgr)
        {
            if (MatchUtils.HorizonalDistance(player.position, point.Value) > GRAB_DISTANCE) continue;
            point = null;
            ROLE_TYPE side = player.m_team == m_homeTeam ? ROLE_TYPE.kHome : ROLE_TYPE.kAway;
            if (side == ROLE_TYPE.kHome) homeNum = System.Math.Min(MAX_POINTS, homeNum + 1);
            else awayNum = System.Math.Min(MAX_POINTS, awayNum + 1);
            m_pointListeners.Call(l => l.OnGrabPoint(side));
            return;
        }
    }

    public override void OnGoal(UBasket basket, UBasketball ball)
    {
        if (!EnableGoalState() || ball.m_actor == null || !isBallLive) return;
        bool isHome = ball.m_actor.m_team == m_homeTeam;
        int points = (int)(isHome ? homeNum : awayNum);
        base.OnGoal(basket, ball);
        if (points == 0) return;
        if (isHome)
        {
            m_homeScore += points;
            homeNum = 0;
        }
        else
        {
            m_awayScore += points;
            awayNum = 0;
        }
        Notify(l => l.OnScoreChanged(isHome, points));
        ROLE_TYPE side = isHome ? ROLE_TYPE.kHome : ROLE_TYPE.kAway;
        m_pointListeners.Call(l => l.OnResetPoint(side));
    }
}
