/*
 * Game-wide settings. Most are copied from the Common config table when loading is done
 * (ClientConfigCustomizer.OnComplete), so code reads them here instead of querying the table.
 */
using UnityEngine;

public class GlobalConst
{
    /// <summary>Tables are read from their tab-separated text form.</summary>
    public static bool IS_READ_TXT_CONFIG
    {
        get { return CoreConst.IS_READ_TXT_CONFIG; }
    }

    /// <summary>Folder of the asset bundles, under StreamingAssets or the persistent data path.</summary>
    public static string AssetBundlePath = "AssetBundles";

    /// <summary>Where the game keeps what it downloads, and its folder for this platform.</summary>
    public static string PersistentDataPath
    {
        get { return Application.persistentDataPath; }
    }

    public static string GamePlatPath
    {
        get { return Application.platform.ToString(); }
    }

    // Goods ids of the currencies and experience kinds.
    /// <summary>The platform ID the login server gave.</summary>
    public static uint PlatId;
    public static uint DIAMOND_ID;
    public static uint GOLD_ID;
    public static uint HONOR_ID;
    public static uint HP_ID;
    public static uint TEAM_EXP_ID;
    public static uint ROLE_EXP_ID;
    public static uint PRESTIGE_ID;
    public static uint REPUTATION_ID;

    /// <summary>Colours of the goods qualities 1 to 5.</summary>
    public static Color[] QUALITY_COLOR = new Color[5];
    /// <summary>The match's colours: the user's player's ring, a warning tip.</summary>
    public static Color YELLOW = new Color(1f, 0.988f, 0.039f, 1f);
    public static Color MATCH_TIP_COLOR_RED = new Color(1f, 0.2f, 0.2f, 1f);

    public static bool IS_GUIDE;
    public static bool IS_DEBUG_START_GUIDE;
    public static uint IS_FASHION_OPEN;
    public static bool IS_ENABLE_TALKING_DATA;

    /// <summary>Hours between which the challenge PVP is open.</summary>
    public static uint CHALLENGE_OPEN;
    public static uint CHALLENGE_CLOSE;
    public static uint QUALIFYING_TIMES;
    public static string GShOOTSEQUENCE;
    public static uint GPRACRICECD;
    public static uint MAX_QUALITY_NUM;
    public static uint PVP_VALID_LATENCY;
    public static string SHOOTCARD_DIAMOND;

    // Version update: the app's version ("major.minor.patch.build"), the PlayerPrefs key that
    // remembers it, the resource version and its file under the bundle folder, and the URL of the
    // update list (set by whoever points the client at an update server).
    public static string AppVersion = Application.version + ".0";
    public static string APP_VERSION_KEY = "APP_VERSION";
    public static int ResVersion;
    public static string ResVersionFileName = "version.txt";
    public static string Url_Resourcelist = string.Empty;
}
