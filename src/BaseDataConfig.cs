/*
 * The RoleBase table: the base data of each role by id (name, shape, position, icons, skills...).
 */
public class BaseDataConfig : TableConfig<RoleBaseData>
{
    public BaseDataConfig() : base(CoreConst.DIR_XML_ROLEBASE)
    {
    }

    public RoleBaseData GetConfigData(uint id)
    {
        return GetConfig(id);
    }
}
