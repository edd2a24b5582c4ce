/*
 * The PractiseStep table: the steps of the practice guides, keyed by id.
 */
public class PractiseStepConfig : TableConfig<TableRow>
{
    public PractiseStepConfig() : base("PractiseStep")
    {
    }
}
