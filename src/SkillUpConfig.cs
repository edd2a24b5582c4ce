/*
 * The SkillUp table: what each skill level costs and adds, keyed by id.
 */
public class SkillUpConfig : TableConfig<telnorix.proto.config.SkillUpConfig>
{
    public SkillUpConfig() : base(CoreConst.DIR_XML_SKILL_UPGRADE)
    {
    }
}
