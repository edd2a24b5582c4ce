/*
 * The Ladder table: the ladder levels by score, keyed by level.
 */
public class LadderConfig : TableConfig<telnorix.proto.config.LadderConfig>
{
    public LadderConfig() : base("Ladder", "level")
    {
    }
}
