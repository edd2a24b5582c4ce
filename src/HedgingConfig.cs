/*
 * The Hedging table: the hedging of the match, keyed by id.
 */
public class HedgingConfig : TableConfig<TableRow>
{
    public HedgingConfig() : base(CoreConst.DIR_XML_HEDGING)
    {
    }
}
