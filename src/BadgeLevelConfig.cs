/*
 * The BadgeLevel table: the badge levels, keyed by id.
 */
public class BadgeLevelConfig : TableConfig<TableRow>
{
    public BadgeLevelConfig() : base("BadgeLevel")
    {
    }
}
