/*
 * The Fashion table: the fashion goods and what they give, keyed by id.
 */
public class FashionConfig : TableConfig<telnorix.proto.config.FashionConfig>
{
    public FashionConfig() : base(CoreConst.DIR_XML_FASHION)
    {
    }
}
