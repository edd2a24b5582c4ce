/*
 * The QualifyingNewer table: the newer qualifying grades by score, keyed by score.
 */
public class QualifyingNewerConfig : TableConfig<telnorix.proto.config.QualifyingNewerConfig>
{
    public QualifyingNewerConfig() : base("QualifyingNewer", "score")
    {
    }
}
