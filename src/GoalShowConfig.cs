/*
 * The GoalShowAttr table: the goal shows, keyed by show_id.
 */
public class GoalShowConfig : TableConfig<telnorix.proto.config.GoalShowAttrConfig>
{
    public GoalShowConfig() : base(CoreConst.DIR_XML_GOALSHOW, "show_id")
    {
    }
}
