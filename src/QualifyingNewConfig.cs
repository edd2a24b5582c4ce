/*
 * The QualifyingNew table: the qualifying grades by score, keyed by score.
 */
public class QualifyingNewConfig : TableConfig<telnorix.proto.config.QualifyingNewConfig>
{
    public QualifyingNewConfig() : base("QualifyingNew", "score")
    {
    }
}
