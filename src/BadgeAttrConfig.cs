/*
 * The BadgeAttr table: the attributes badges add, keyed by id.
 */
public class BadgeAttrConfig : TableConfig<telnorix.proto.config.BadgeAttrConfig>
{
    public BadgeAttrConfig() : base(CoreConst.DIR_XML_BADGE_ATTRIBUTE)
    {
    }
}
