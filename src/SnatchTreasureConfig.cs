/*
 * The SnatchTreasure table: the treasure-draw events, keyed by id; each has a type.
 */
public class SnatchTreasureConfig : TableConfig<SnatchTreasureData>
{
    public SnatchTreasureConfig() : base("SnatchTreasure")
    {
    }
}
