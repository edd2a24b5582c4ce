/*
 * How closely a player is guarded: the zone the nearest player of the other team stands in,
 * from tight (red) through yellow and green to out of reach.
 */
using IM;

public class AOD
{
    public enum Zone
    {
        Red,
        Yellow,
        Green,
        Distance,
    }

    public static readonly Number RED = new Number(1);
    public static readonly Number YELLOW = new Number(2);
    public static readonly Number GREEN = new Number(3, 500);

    public Player owner { get; private set; }

    public AOD(Player owner)
    {
        this.owner = owner;
    }

    public Zone m_zone
    {
        get
        {
            Number nearest = Number.max;
            foreach (Player rival in owner.rivalTeam.members) nearest = IM.Math.Min(nearest, owner.GetDistToOther(rival));
            return nearest <= RED ? Zone.Red : nearest <= YELLOW ? Zone.Yellow : nearest <= GREEN ? Zone.Green : Zone.Distance;
        }
    }
}
