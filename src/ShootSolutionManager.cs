/*
 * The ShootSolution table: the shoot solutions, keyed by id.
 */
public class ShootSolutionManager : TableConfig<TableRow>
{
    public ShootSolutionManager() : base("ShootSolution")
    {
    }
}
