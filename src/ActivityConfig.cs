/*
 * The Activity table: the activities: type, award and the levels they open at, keyed by id.
 */
public class ActivityConfig : TableConfig<ActivityData>
{
    public ActivityConfig() : base("Activity")
    {
    }
}
