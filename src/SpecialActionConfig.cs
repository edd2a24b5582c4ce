/*
 * The SpecialAction table: the special actions, keyed by id.
 */
public class SpecialActionConfig : TableConfig<TableRow>
{
    public SpecialActionConfig() : base("SpecialAction")
    {
    }
}
