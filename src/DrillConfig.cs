/*
 * The DrillAddClass table: the classes drills add, keyed by id.
 */
public class DrillConfig : TableConfig<TableRow>
{
    public DrillConfig() : base(CoreConst.DIR_XML_DRILLADDCLASS)
    {
    }
}
