/*
 * The Push table: the local push notices, keyed by id.
 */
public class PushConfig : TableConfig<TableRow>
{
    public PushConfig() : base("Push")
    {
    }
}
