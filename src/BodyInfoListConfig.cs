/*
 * The BodyInfoList table: the body sizes, keyed by id.
 */
public class BodyInfoListConfig : TableConfig<TableRow>
{
    public BodyInfoListConfig() : base(CoreConst.DIR_XML_BODY_INFO_LIST)
    {
    }
}
