/// <summary>
/// Watcher ids; only None and the Max bound exist.
/// </summary>
public enum WatcherID
{
    None = 0,
    Max,
}
