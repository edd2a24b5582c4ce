/*
 * Stand-ins for NGUI's texture widget (it shows a texture; nothing is drawn) and the Localization
 * table: its languages are the columns after KEY in the first row of the Localization file under
 * Resources (none when there is no such file), and the chosen language is kept in PlayerPrefs.
 */
using UnityEngine;

public class UITexture : UIWidget
{
    public Texture mainTexture;
}

public static class Localization
{
    public static string[] knownLanguages
    {
        get
        {
            TextAsset table = Resources.Load<TextAsset>("Localization");
            if (table == null) return null;
            string[] header = table.text.Split('\n')[0].Trim().Split(',');
            return header[1..];
        }
    }

    public static string language
    {
        get { return PlayerPrefs.GetString("Language", "English"); }
        set { PlayerPrefs.SetString("Language", value); }
    }
}
