/*
 * The IntimacyScore table: the intimacy scores, keyed by id.
 */
public class IntimacyScoreConfig : TableConfig<TableRow>
{
    public IntimacyScoreConfig() : base(CoreConst.DIR_TXT_INTIMACYSCORE)
    {
    }
}
