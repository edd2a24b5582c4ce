/*
 * The DiscountTicket table: the discount tickets, keyed by id.
 */
public class DiscountConfig : TableConfig<TableRow>
{
    public DiscountConfig() : base(CoreConst.DIR_TXT_DISCOUNTICKET)
    {
    }
}
