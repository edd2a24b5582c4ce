/*
 * Glue to the platform's network state. IsNetworkRestricted tells whether the user has denied this
 * app network access (a phone's per-app data setting); a desktop host has no such setting, so the
 * app is never restricted here.
 */
public class ThirdPartManager : Singleton<ThirdPartManager>
{
    /// <summary>Whether the network is Wi-Fi rather than mobile data; a desktop host's is a local network.</summary>
    public bool IsWifi()
    {
        return true;
    }

    public static bool IsNetworkRestricted()
    {
        return false;
    }

    /// <summary>Asks the platform for the current restriction; a desktop host has none to ask about.</summary>
    public static void FRUpdateNetworkState()
    {
    }
}
