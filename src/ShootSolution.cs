/*
 * How one shot flies, a row of the ShootSolution table: the court sector it is shot from, whether
 * it goes in, its flight time and arc, and how a miss comes off the rim.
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

    public uint id;
    public uint sector;
    public uint success;
    /// <summary>Seconds from release to the rim; zero lets the distance decide.</summary>
    public Number fly_time;
    public Number arc = new Number(1, 500);
    /// <summary>A miss leaves the rim back towards the shooter at this speed, and upwards at rebound_up.</summary>
    public Number rebound_speed = new Number(2);
    public Number rebound_up = new Number(2);

    public bool m_bSuccess { get { return success != 0; } }
    public Number m_flyTime { get { return fly_time; } }
    public Number m_arcHeight { get { return arc; } }

    public Vector3 ReboundVelocity(Vector3 back)
    {
        return back * rebound_speed + Vector3.up * rebound_up;
    }
}
