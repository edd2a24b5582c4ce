/*
 * The match_common table: the common match settings, keyed by id.
 */
public class GameMatchConfig : TableConfig<TableRow>
{
    public GameMatchConfig() : base(CoreConst.DIR_XML_MATCH_COMMON)
    {
    }
}
