/*
 * The Rank table: the ranking lists, keyed by id.
 */
public class RankConfig : TableConfig<TableRow>
{
    public RankConfig() : base("Rank")
    {
    }
}
