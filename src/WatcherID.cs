/// <summary>
/// Watcher ids; only None and the Max bound exist.
/// </summary>
public enum WatcherID
{
    INVALID = -1,
    None = 0,
    Max,
    MAX = Max,
}
