/*
 * The Task table: the tasks and their awards, keyed by id.
 */
public class TaskDataConfig : TableConfig<telnorix.proto.config.TaskConfig>
{
    public TaskDataConfig() : base("Task")
    {
    }
}
