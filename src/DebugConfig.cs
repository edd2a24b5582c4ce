/*
 * The Debug table: the match debug settings, keyed by id.
 */
public class DebugConfig : TableConfig<TableRow>
{
    public DebugConfig() : base(CoreConst.DIR_XML_DEBUG)
    {
    }
}
