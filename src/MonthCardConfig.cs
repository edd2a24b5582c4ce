/*
 * The MonthCard table: the month cards, keyed by id.
 */
public class MonthCardConfig : TableConfig<TableRow>
{
    public MonthCardConfig() : base(CoreConst.DIR_TXT_MONTHCARD)
    {
    }
}
