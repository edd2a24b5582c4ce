/*
 * The MatchPoints table: the points of the court, keyed by id.
 */
public class MatchPointsConfig : TableConfig<TableRow>
{
    public MatchPointsConfig() : base("MatchPoints")
    {
    }
}
