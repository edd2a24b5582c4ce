/*
 * Shared helpers: time conversions of config cells, line splitting, and the lookups of constant
 * and localised strings by key.
 */
using System;
using System.Globalization;
using UnityEngine;

public class CommonFunction
{
    private static readonly DateTime EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    /// <summary>Seconds since 1970 of a local time.</summary>
    public static int ConvertDateTimeInt(DateTime time)
    {
        return (int)(time.ToUniversalTime() - EPOCH).TotalSeconds;
    }

    /// <summary>Seconds since 1970 of a local time written like "2018-05-30 10:00:00"; 0 when the
    /// text is empty or no time.</summary>
    public static long ConvertStrTimeInt(string time)
    {
        DateTime value;
        if (!DateTime.TryParse(time, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out value))
            return 0;
        return (long)(value.ToUniversalTime() - EPOCH).TotalSeconds;
    }

    /// <summary>The lines of a text, whether they end in "\r\n" or "\n".</summary>
    public static string[] SplitLines(string text)
    {
        return text.Replace("\r\n", "\n").Split('\n');
    }

    public static string GetConstString(string key)
    {
        return GameSystem.Instance.ConstStringConfigData.GetString(key);
    }

    public static string GetLocaleString(string key)
    {
        return Locale.Instance.GetLocaleString(key);
    }

    /// <summary>Shows a message box, a "PopupMessage" object whose Window/Message label holds the
    /// text, under the UI's base panel (or the scene root while there is no UI yet).</summary>
    public static LuaComponent ShowPopupMsg(string msg)
    {
        GameObject box = new GameObject("PopupMessage", typeof(LuaComponent));
        GameObject window = new GameObject("Window");
        window.transform.SetParent(box.transform);
        GameObject message = new GameObject("Message", typeof(UILabel));
        message.transform.SetParent(window.transform);
        message.GetComponent<UILabel>().text = msg;
        GameObject basePanel = UIManager.Instance.m_uiRootBasePanel;
        if (basePanel != null) box.transform.SetParent(basePanel.transform);
        return box.GetComponent<LuaComponent>();
    }
}
