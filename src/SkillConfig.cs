/*
 * The SkillAttr table: the skills: names, icons and how they are cast, keyed by id.
 */
public class SkillConfig : TableConfig<telnorix.proto.config.SkillAttrConfig>
{
    public SkillConfig() : base(CoreConst.DIR_XML_SKILL_ATTR)
    {
    }
}
