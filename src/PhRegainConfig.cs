/*
 * The PhRegain table: how physical strength regains in a match, keyed by id.
 */
public class PhRegainConfig : TableConfig<TableRow>
{
    public PhRegainConfig() : base(CoreConst.DIR_XML_PH_REGAIN)
    {
    }
}
