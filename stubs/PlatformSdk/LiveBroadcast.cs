/*
 * Stand-in for the live-broadcast SDK that streams a match and shows viewers' comments (danmaku)
 * over it. No broadcast service is reachable, so entering the live room fails and no broadcast
 * runs; the comment switch is kept as it is set.
 */
public static class LiveBroadcast
{
    public static bool IsLive { get; private set; }

    public static bool DanmakuEnabled { get; set; }

    /// <summary>Whether the live room was entered.</summary>
    public static bool Enter()
    {
        IsLive = false;
        return IsLive;
    }
}
