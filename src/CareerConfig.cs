/*
 * The RoleHall table: the career halls of the roles, keyed by id.
 */
public class CareerConfig : TableConfig<TableRow>
{
    public CareerConfig() : base(CoreConst.DIR_XML_CAREER_HALL)
    {
    }
}
