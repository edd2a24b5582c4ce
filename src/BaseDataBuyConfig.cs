/*
 * The BaseDataBuy table: the diamond price of each purchase of base data, keyed by times.
 */
public class BaseDataBuyConfig : TableConfig<BuyData>
{
    public BaseDataBuyConfig() : base("BaseDataBuy", "times")
    {
    }
}
