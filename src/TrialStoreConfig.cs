/*
 * The TrialStore table: the trial store's goods, keyed by id.
 */
public class TrialStoreConfig : TableConfig<TableRow>
{
    public TrialStoreConfig() : base(CoreConst.DIR_TXT_TRIALSTORE)
    {
    }
}
