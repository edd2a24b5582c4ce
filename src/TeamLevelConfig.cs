/*
 * The TeamLevel table: the experience, hp and unlocks of each team level, keyed by level.
 */
public class TeamLevelConfig : TableConfig<telnorix.proto.config.TeamLevelConfig>
{
    public TeamLevelConfig() : base("TeamLevel", "level")
    {
    }
}
