/*
 * The TitleSystem table: the titles, keyed by id.
 */
public class TitleItemConfig : TableConfig<TableRow>
{
    public TitleItemConfig() : base(CoreConst.DIR_XML_TITLE)
    {
    }
}
