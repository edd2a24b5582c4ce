/*
 * The MassBallRefresh table: when the balls of the mass-ball mode refresh, keyed by id.
 */
public class MassBallRefreshConfig : TableConfig<TableRow>
{
    public MassBallRefreshConfig() : base(CoreConst.DIR_XML_MASSBALLREFRESHTIME)
    {
    }
}
