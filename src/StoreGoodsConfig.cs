/*
 * The StoreGoods table: the goods of the stores, keyed by store_id.
 */
public class StoreGoodsConfig : TableConfig<telnorix.proto.config.StoreGoodsConfig>
{
    public StoreGoodsConfig() : base("StoreGoods", "store_id")
    {
    }
}
