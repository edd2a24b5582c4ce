/// <summary>
/// Watcher ids: INVALID for none, None, and the Max (MAX) bound.
/// </summary>
public enum WatcherID
{
    INVALID = -1,
    None = 0,
    Max,
    MAX = Max,
}
