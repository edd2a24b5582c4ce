/*
 * The rebound table: the rebound ranges, keyed by id.
 */
public class ReboundAttrConfig : TableConfig<TableRow>
{
    public ReboundAttrConfig() : base(CoreConst.DIR_XML_REBOUNDRANGE)
    {
    }
}
