/*
 * The MassBallRefresh table: when the balls of the mass-ball mode refresh, keyed by id - each row
 * brings one more ball onto the court after its value in seconds of play.
 */
public class MassBallRefreshConfig : TableConfig<TableRow>
{
    public MassBallRefreshConfig() : base(CoreConst.DIR_XML_MASSBALLREFRESHTIME)
    {
    }
}
