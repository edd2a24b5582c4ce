/*
 * The match's debug settings and debug drawing. The settings (AI on, clocks, fixed scores and shot
 * rates) come from the debug panel and are kept with a replay; the drawing of markers and the
 * text streamer belong to the client's debugger (DebuggerEx), which GameSystem makes the Instance
 * at start. Drawing and the streamer work only while EnableDebugMsg is on.
 */
public abstract class Debugger
{
    public static Debugger Instance;

    public bool EnableDebugMsg;
    public bool EnableAI = true;
    public bool EnableTimming = true;
    public IM.Number MatchTime;
    public bool EnableScore;
    public int AwayScore;
    public int HomeScore;
    public bool EnableShootRate;
    public IM.Number HomeRate;
    public IM.Number AwayRate;

    public abstract ISteamer Steamer { get; }

    public abstract void DrawSphere(string type, IM.Vector3 pos, PredefColor color, float range = 0.1f);

    public abstract void DrawVector(string type, IM.Vector3 origin, IM.Vector3 vector, PredefColor color, float range = 0.1f);

    public abstract void Reset();
}

/// <summary>Where debug text lines go, formatted as string.Format does.</summary>
public interface ISteamer
{
    void AppendMessage(string format, params object[] args);
}

/// <summary>The colours debug markers can have.</summary>
public enum PredefColor
{
    black,
    blue,
    clear,
    cyan,
    green,
    grey,
    magenta,
    red,
    white,
    yellow,
}

/// <summary>Client-wide debug switches.</summary>
public static class Utility
{
    /// <summary>Debug output sized for a phone screen (markers scaled by MobileDebugModeEx).</summary>
    public static bool EnableMobileDebugMsg;
}

/// <summary>The phone debug mode's settings.</summary>
public class MobileDebugModeEx : Singleton<MobileDebugModeEx>
{
    /// <summary>How much larger debug markers are drawn.</summary>
    public float Scale = 1f;
}
