/*
 * The PracticePve table: the PVE practices: game mode and award pack, keyed by ID.
 */
public class PracticePveConfig : TableConfig<PracticePveData>
{
    public PracticePveConfig() : base("PracticePve", "ID")
    {
    }
}
