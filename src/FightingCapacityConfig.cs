/*
 * The CapacityFactor table: the factors of the fighting capacity, keyed by id.
 */
public class FightingCapacityConfig : TableConfig<TableRow>
{
    public FightingCapacityConfig() : base(CoreConst.DIR_XML_CAPACITY_FACTOR)
    {
    }
}
