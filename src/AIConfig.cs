/*
 * The AI table: the AI of the match, keyed by id.
 */
public class AIConfig : TableConfig<TableRow>
{
    public AIConfig() : base(CoreConst.DIR_XML_AI)
    {
    }
}
