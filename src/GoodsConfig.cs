/*
 * The GoodsAttr table: every goods by id, with its name, icon, quality and use.
 */
using telnorix.proto.config;

public class GoodsConfig : TableConfig<GoodsAttrConfig>
{
    public GoodsConfig() : base(CoreConst.DIR_XML_GOODSATTR)
    {
    }

    public GoodsAttrConfig GetgoodsAttrConfig(uint id)
    {
        return GetConfig(id);
    }
}
