/*
 * The RoleShape table: the body shapes of the players, keyed by id.
 */
public class RoleShapeConfig : TableConfig<TableRow>
{
    public RoleShapeConfig() : base(CoreConst.DIR_XML_ROLE_SHAPE)
    {
    }
}
