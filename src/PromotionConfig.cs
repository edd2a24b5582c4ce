/*
 * The PromotedMatch table: the promotion matches, keyed by id.
 */
public class PromotionConfig : TableConfig<TableRow>
{
    public PromotionConfig() : base(CoreConst.DIR_TXT_PROMOTIONMATCH)
    {
    }
}
