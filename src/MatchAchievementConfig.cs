/*
 * The MatchAchievement table: the match achievements, keyed by id.
 */
public class MatchAchievementConfig : TableConfig<TableRow>
{
    public MatchAchievementConfig() : base("MatchAchievement")
    {
    }
}
