/*
 * How one shot flies, a row of the ShootSolution table: the court sector it is shot from, whether
 * it goes in, its flight time and arc, and how a miss comes off the rim. A shot takes a copy of
 * its row and sets the flight on it: from the hand to the rim over the flight time, its path a
 * parabola whose top stands the arc above the straight line.
 */
using IM;

public class ShootSolution
{
    public enum Type
    {
        Shoot,
        Layup,
        Dunk,
    }

    /// <summary>The pieces a shot's path is made of: the flight, and the turns round the rim.</summary>
    public enum CurveType
    {
        Parabola,
        Circle1,
        Circle2,
        Circle3,
    }

    /// <summary>A piece of a ball's path: from a point at a speed under a constant acceleration, for a time.</summary>
    public struct SShootCurve
    {
        public static readonly SShootCurve m_default = new SShootCurve();

        public Vector3 vStartPos;
        public Vector3 vInitVel;
        public Vector3 vAcceleration;
        public Number fTime;

        public Vector3 GetPosition(Number time)
        {
            return vStartPos + vInitVel * time + vAcceleration * (time * time / 2);
        }

        /// <summary>When the piece comes down to the height (its start when it never does).</summary>
        public Number TimeToHeight(Number height)
        {
            Number a = vAcceleration.y / 2, b = vInitVel.y, c = vStartPos.y - height;
            if (a == Number.zero) return b < Number.zero ? -c / b : Number.zero;
            Number d = b * b - a * c * 4;
            if (d < Number.zero) return Number.zero;
            return IM.Math.Max(Number.zero, (-b - IM.Math.Sqrt(d)) / (a * 2));
        }
    }

    public uint id;
    public uint sector;
    public uint success;
    /// <summary>Seconds from release to the rim; zero lets the distance decide.</summary>
    public Number fly_time;
    public Number arc = new Number(1, 500);
    /// <summary>A miss leaves the rim back towards the shooter at this speed, and upwards at rebound_up.</summary>
    public Number rebound_speed = new Number(2);
    public Number rebound_up = new Number(2);

    public Vector3 m_vStartPos;
    public Vector3 m_vFinPos;
    public Vector3 m_vInitVel;
    /// <summary>How the ball leaves the rim: dropping through, or back off it.</summary>
    public Vector3 m_vFinVel;
    public Number m_fTime;

    public bool m_bSuccess { get { return success != 0; } }
    public Number m_flyTime { get { return fly_time; } }

    public Vector3 ReboundVelocity(Vector3 back)
    {
        return back * rebound_speed + Vector3.up * rebound_up;
    }

    public ShootSolution Clone()
    {
        return (ShootSolution)MemberwiseClone();
    }

    /// <summary>The flight from the hand to the rim over the time, with the arc of the row.</summary>
    public void SetFlight(Vector3 from, Vector3 to, Number time)
    {
        m_vStartPos = from;
        m_vFinPos = to;
        m_fTime = time;
        Vector3 lift = Vector3.up * (arc * 4 / time);
        m_vInitVel = (to - from) / time + lift;
        m_vFinVel = m_bSuccess ? Vector3.down : ReboundVelocity(MatchUtils.HorizonalNormalized(to, from));
    }

    /// <summary>The flight as one parabola.</summary>
    public SShootCurve flightCurve
    {
        get { return new SShootCurve { vStartPos = m_vStartPos, vInitVel = m_vInitVel, vAcceleration = Vector3.down * (arc * 8 / (m_fTime * m_fTime)), fTime = m_fTime }; }
    }

    /// <summary>Where the ball is the time into its flight; false outside the flight.</summary>
    public bool GetPosition(Number time, out Vector3 pos)
    {
        pos = flightCurve.GetPosition(time);
        return time >= Number.zero && time <= m_fTime;
    }
}
