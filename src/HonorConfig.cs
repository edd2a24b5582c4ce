/*
 * The Honor table: the honors, keyed by id.
 */
public class HonorConfig : TableConfig<TableRow>
{
    public HonorConfig() : base("Honor")
    {
    }
}
