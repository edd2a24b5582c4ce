/*
 * The Talent table: the talents of the roles, keyed by id.
 */
public class TalentConfig : TableConfig<TableRow>
{
    public TalentConfig() : base(CoreConst.DIR_XML_TALENT)
    {
    }
}
