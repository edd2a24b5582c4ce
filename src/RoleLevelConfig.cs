/*
 * The RoleLevel table: the experience of each role level, keyed by level.
 */
public class RoleLevelConfig : TableConfig<telnorix.proto.config.RoleLevelConfig>
{
    public RoleLevelConfig() : base("RoleLevel", "level")
    {
    }
}
