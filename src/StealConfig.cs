/*
 * The StealStateRatio table: the steal ratios by state, keyed by id.
 */
public class StealConfig : TableConfig<TableRow>
{
    public StealConfig() : base(CoreConst.DIR_XML_STEAL_STATE_RATIO)
    {
    }
}
