/*
 * The FashionShop table: the fashion shop's offers, keyed by id.
 */
public class FashionShopConfig : TableConfig<telnorix.proto.config.FashionShopConfig>
{
    public FashionShopConfig() : base("FashionShop")
    {
    }
}
