/*
 * The AttrData table: the attribute data of the match, keyed by id.
 */
public class AttrDataConfig : TableConfig<TableRow>
{
    public AttrDataConfig() : base("AttrData")
    {
    }
}
