/*
 * The ShootSolution table: the shoot solutions, keyed by id. Solutions are found by the court
 * sector a shot comes from (CalcSectorIdx: twelve 15-degree slices around the rim in each of three
 * distance bands) and by whether it goes in; a sector without rows gets a plain solution.
 */
using System.Collections.Generic;
using IM;

public class ShootSolutionManager : TableConfig<ShootSolution>
{
    public const int SLICES = 12;
    public static readonly Number SLICE_ANGLE = new Number(15);

    public ShootSolutionManager() : base("ShootSolution")
    {
    }

    /// <summary>The index-th solution (counting round) of the sector's makes or misses.</summary>
    public ShootSolution GetShootSolution(uint sector, bool success, int index)
    {
        List<ShootSolution> found = new List<ShootSolution>();
        foreach (ShootSolution solution in configs.Values)
            if (solution.sector == sector && solution.m_bSuccess == success) found.Add(solution);
        if (found.Count == 0) return new ShootSolution { sector = sector, success = success ? 1u : 0u };
        found.Sort((a, b) => a.id.CompareTo(b.id));
        return found[(index % found.Count + found.Count) % found.Count];
    }

    /// <summary>The sector of pos around the rim: distance band (near, mid-range, beyond the arc) times 12 plus the slice.</summary>
    public int CalcSectorIdx(Vector3 circleCenter, Vector3 pos)
    {
        Vector3 dir = pos - circleCenter;
        dir.y = Number.zero;
        int slice = System.Math.Min(SLICES - 1, (Vector3.Angle(Vector3.right, dir) / SLICE_ANGLE).floor);
        Number distance = dir.magnitude;
        int band = distance <= UBasket.NEAR_RADIUS ? 0 : distance <= Ruler.THREE_POINT_RADIUS ? 1 : 2;
        return band * SLICES + slice;
    }
}
