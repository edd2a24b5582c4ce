/*
 * The engine framework: one scene-wide component that runs coroutines for classes that are not
 * components themselves. It is kept across scene loads, like GameSystem that holds it.
 */
public class EngineFramework : MonoSingleton<EngineFramework>
{
    /// <summary>The engine's main thread, which the version check start notes.</summary>
    public static int mainThreadID;

    /// <summary>Set when the game goes back to its start as a restart would; the version check then skips the splash.</summary>
    public static bool IsApplicationRestart;

    /// <summary>The client's build version, which a PvP match's game server checks.</summary>
    public static string svnVersion { get { return GlobalConst.AppVersion; } }

    public override void Init()
    {
        DontDestroyOnLoad(gameObject);
    }
}
