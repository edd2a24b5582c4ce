/*
 * The AttrName table: the names and symbols of the attributes, keyed by id.
 */
public class AttrNameConfig : TableConfig<telnorix.proto.config.AttrNameConfig>
{
    public AttrNameConfig() : base(CoreConst.DIR_XML_ATTRNAME)
    {
    }
}
