/*
 * The Trial table: the trial roles, keyed by id.
 */
public class TrialConfig : TableConfig<TableRow>
{
    public TrialConfig() : base("Trial")
    {
    }
}
