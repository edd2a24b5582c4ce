/*
 * The MatchSound table: the match sounds by event, keyed by id.
 */
public class MatchSoundConfig : TableConfig<TableRow>
{
    public MatchSoundConfig() : base("MatchSound")
    {
    }
}
