/*
 * The Practise table: the practice drills by id, and whether each belongs to an activity.
 */
public class PractiseData
{
    public uint id;
    public uint is_activity;
}

public class PractiseConfig : TableConfig<PractiseData>
{
    public PractiseConfig() : base("Practise")
    {
    }
}
